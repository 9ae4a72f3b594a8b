/*
 * Spreads a bomber's damage evenly over the listed building ids on a station and adds each share
 * to that building's received damage.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

public class BomberDamageDealer
{
    public void Apply(CombatStation targetStation, double totalBomberDamage, int[] buildingsAttacked)
    {
        // A null or empty id array counts as zero and returns before any damage is applied.
        int totalBuildingsToHit = buildingsAttacked?.Length ?? 0;
        if (totalBuildingsToHit == 0 || totalBomberDamage <= 0)
            return;

        foreach (int buildingId in buildingsAttacked!)
        {
            if (!targetStation.Buildings.ContainsKey(buildingId))
            {
                continue;
            }

            CombatBuilding building = targetStation.Buildings[buildingId];
            if (building.IsDestroyed)
            {
                continue;
            }

            // The divisor is the full length of the id list, counting ids that were skipped above.
            // For example, 300 damage over 3 ids, one of them destroyed, adds 100 to each of the
            // other two.
            double damage = totalBomberDamage / totalBuildingsToHit;
            building.TotalDamageReceived += damage;
        }
    }
}
