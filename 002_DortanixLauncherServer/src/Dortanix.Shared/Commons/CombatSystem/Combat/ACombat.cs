/*
 * Serializable base for one combat. MessagePack maps union tag 0 to ADefaultCombat, keys 0 to 3
 * hold the outcome, looted resources, looted cache and conquest points, and Type is left out of
 * serialization. Process calls three hooks in a fixed order: setup, the fight, then completion.
 * Subclasses fill the result fields during those hooks.
 */
using MessagePack;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
	[MessagePackObject]
	[Union(0, typeof(ADefaultCombat))]
	public abstract class ACombat
	{
		#region Types

		[IgnoreMember]

		public abstract CombatType Type { get; }

		#endregion

		#region Results

		[Key(0)]
		public CombatOutcomeType CombatOutcome { get; set; }

		[Key(1)]
		public DynamicResource ResourcesLooted { get; set; }

		[Key(2)]
		public ACache CacheLooted { get; set; }

		[Key(3)]
		public int ConquestPointsAwarded { get; set; }

		#endregion

		#region Processing

		public virtual void Process()
		{
			OnSetup();
			OnStartCombat();
			OnCombatCompleted();
		}

		protected abstract void OnSetup();

		protected abstract void OnStartCombat();

		protected abstract void OnCombatCompleted();

		#endregion

		#region Reset

		public abstract void Reset();

		#endregion
	}
}
