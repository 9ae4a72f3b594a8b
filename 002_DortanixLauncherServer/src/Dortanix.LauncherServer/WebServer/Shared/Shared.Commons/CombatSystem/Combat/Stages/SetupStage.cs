/*
 * Refreshes both sides' hit-point portions before combat; subclasses can override Process to add
 * setup.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Stages
{
	public class SetupStage
	{
		public virtual void Process(Attackers attackers, Defenders defenders)
		{
			attackers.UpdateHitPointPortions();
			defenders.UpdateHitPointPortions();
		}
	}
}
