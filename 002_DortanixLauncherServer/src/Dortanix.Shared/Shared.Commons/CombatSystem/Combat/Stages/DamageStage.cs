/*
 * Resolves one round of damage between attacking and defending forces, with the structure's
 * firepower, logistics hubs and missile batteries fighting on the defenders' side.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Stages
{
	public class DamageStage
	{
		public void Process(ICombatActor structureStats,
			Attackers attackers, double attackModifier,
			Defenders defenders, double defenseModifier)
		{
			var attackerTotalDamage = _dealer.GetTotalDamage(attackers.AllUnits, attackModifier);
			// Only participating defender units deal damage, while incoming damage is applied
			// against all defender units.
			var defenderTotalDamage = _dealer.GetTotalDamage(defenders.ParticipatingUnits, defenseModifier);

			var defenderLogisticHubTotalDamage =
				_dealer.GetTotalDamage(defenders.LogisticsHubs, defenseModifier);

			var defenderMissileBatteryTotalDamage =
				_dealer.GetTotalDamage(defenders.MissileBatteries, defenseModifier);

			var structureTotalDamage = _dealer.GetTotalDamage(structureStats, Attrib.STAT_FIREPOWER, defenseModifier);

			// Both sides' totals are computed before either is applied, so losses from this round
			// do not reduce the damage either side deals in it.
			var defenderTotalDamageIncludingStructure = defenderTotalDamage
				+ defenderLogisticHubTotalDamage
				+ structureTotalDamage
				+ defenderMissileBatteryTotalDamage;
			// A zero total skips the health query and Apply for that side.
			if (defenderTotalDamageIncludingStructure > 0)
			{
				var totalAttackerHealth = attackers.GetComputedTotalHitPoints();

				_dealer.Apply(attackers.AllUnits, totalAttackerHealth, defenderTotalDamageIncludingStructure);
			}

			if (attackerTotalDamage > 0)
			{
				var totalDefenderHealth = defenders.GetComputedTotalHitPoints();
				_dealer.Apply(defenders.AllUnits, totalDefenderHealth, attackerTotalDamage);
			}
		}

		protected DefaultDamageDealer _dealer = new DefaultDamageDealer();
	}
}
