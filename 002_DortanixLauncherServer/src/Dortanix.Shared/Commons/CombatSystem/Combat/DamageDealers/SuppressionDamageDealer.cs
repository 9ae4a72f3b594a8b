/*
 * Distributes suppression across units by each unit's HitPointPortion and accumulates it into
 * TotalSuppressionReceived.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

public class SuppressionDamageDealer : IUnitDamageDealer
{
    /// <summary>
    /// The function works similarly to the DefaultDamageDealer.Apply but deals in suppression without
    /// any caps.
    /// </summary>
    public void Apply(ACombatUnit targetUnit, double totalSideHp, double totalSuppression)
    {
        if (totalSuppression <= 0 || totalSideHp <= 0)
            return;

        // totalSideHp only gates the early return, and the share comes from HitPointPortion. For
        // example, 200 suppression on a unit with portion 0.25 adds 50, and the accumulated total
        // has no upper bound.
        double shareOfSuppression = totalSuppression * targetUnit.HitPointPortion;
        targetUnit.TotalSuppressionReceived += shareOfSuppression;
    }


    public void Apply(ICollection<ACombatUnit> targetUnits, double totalSideHp, double totalSuppression)
    {
        foreach (var target in targetUnits)
        {
            Apply(target, totalSideHp, totalSuppression);
        }
    }
}
