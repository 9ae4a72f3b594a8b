/*
 * Applies sabotage damage one way. The attackers' total damage, scaled by attackerModifier and
 * floored to an int (12.9 becomes 12), is added to the target's accumulated TotalDamageReceived.
 */
using System;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Stages
{
	public class SabotageDamageStage
	{
		public void Process(ISabotageTarget target,
			Attackers attackers, double attackerModifier,
			Defenders defenders, double defenderModifier)
		{
			var totalDamage = (int)Math.Floor(_dealer.GetTotalDamage(attackers.AllUnits, attackerModifier));
			target.TotalDamageReceived += totalDamage;
		}

		protected DefaultDamageDealer _dealer = new DefaultDamageDealer();
	}
}
