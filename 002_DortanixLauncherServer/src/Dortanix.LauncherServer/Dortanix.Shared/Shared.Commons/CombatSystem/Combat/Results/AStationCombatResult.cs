/*
 * Implements the result getters for station combats by reading straight from the held
 * ADefaultStationCombat. Counts, losses and costs are sums over each side's units, while outcome,
 * loot, cache, conquest points and combat type are passed through from the combat.
 */
using System.Linq;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;
using Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
	public abstract class AStationCombatResult : ACombatResult<ADefaultStationCombat>
	{
		protected AStationCombatResult()
		{
		}

		protected AStationCombatResult(HexIndex position, CombatParticipants participants,
			ADefaultStationCombat combat, bool deprecated)
			: base(position, participants, combat, deprecated)
		{
		}

		public override double GetAttackersTotalHPLost()
		{
			return GetTotalHPLost(Combat.Attackers);
		}

		public override double GetDefendersTotalHPLost()
		{
			return GetTotalHPLost(Combat.Defenders);
		}

		/// <summary>
		/// Sums OriginalHitPoints minus CurrentHitPoints per unit: units at 100→40 and 50→50 give
		/// 60. A null force or unit list yields 0, unlike the other getters here, which dereference
		/// the forces directly.
		/// </summary>
		private double GetTotalHPLost(ACombatForce force)
		{
			return force?.AllUnits?.Sum(unit => unit.OriginalHitPoints - unit.CurrentHitPoints) ?? 0;
		}

		/// <summary>
		/// Sums OriginalSize, the units' starting sizes, so losses in combat do not lower this
		/// count.
		/// </summary>
		public override int GetTotalAttackers()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.OriginalSize);
		}

		public override int GetTotalAttackersLost()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.DestroyedShips);
		}

		public override int GetTotalAttackerXPGain()
		{
			return Combat.Attackers.TotalXPGained;
		}

		public override int GetTotalDefenders()
		{
			return Combat.Defenders.AllUnits.Sum(unit => unit.OriginalSize);
		}

		public override int GetTotalDefendersLost()
		{
			return Combat.Defenders.AllUnits.Sum(unit => unit.DestroyedShips);
		}

		public override int GetTotalDefenderXPGain()
		{
			return Combat.Defenders.TotalXPGained;
		}

		public override CombatOutcomeType GetOutcome()
		{
			return Combat.CombatOutcome;
		}

		public override int GetTotalCostOfUnits()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.TotalCost)
				+ Combat.Defenders.AllUnits.Sum(unit => unit.TotalCost);
		}

		/// <summary>
		/// GetTotalAttackerXPGain and GetTotalDefenderXPGain read each force's TotalXPGained. This
		/// total instead counts only FleetCombatUnit entries, taking all attacker units but only
		/// the defenders' participating units, so non-fleet units and non-participating defenders
		/// add nothing.
		/// </summary>
		public override int GetTotalXpGained()
		{
			return Combat.Attackers
					.AllUnits
					.OfType<FleetCombatUnit>()
					.Sum(fleet => fleet.TotalXpGained)
				+ Combat.Defenders
					.ParticipatingUnits
					.OfType<FleetCombatUnit>()
					.Sum(fleet => fleet.TotalXpGained);
		}

		public override ACache GetCache()
		{
			return Combat.CacheLooted;
		}

		public override DynamicResource GetResourcesLooted()
		{
			return Combat.ResourcesLooted;
		}

		public override int GetConquestPointsGained()
		{
			return Combat.ConquestPointsAwarded;
		}

		public override CombatType GetCombatType()
		{
			return Combat.Type;
		}
	}
}
