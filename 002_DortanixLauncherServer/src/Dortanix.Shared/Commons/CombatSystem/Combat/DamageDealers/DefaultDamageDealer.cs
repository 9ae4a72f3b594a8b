using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.CombatSystem.Actors;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

public class DefaultDamageDealer : IUnitDamageDealer
{
    /// The function operates by calculating how much of the available damage should be allocated to the targetUnit
    /// based on the unit's HitPointPortion. Then, it adds this value to the
    /// totalDamageReceived of the target unit, but caps it to ensure it never exceeds the unit's originalHitPoints.
    public void Apply(ACombatUnit targetUnit, double totalSideHp, double totalDamage)
    {
        // totalSideHp only gates the call. The share itself comes from HitPointPortion alone.
        if (totalDamage <= 0 || totalSideHp <= 0)
            return;

        double shareOfDamage = totalDamage * targetUnit.HitPointPortion;
        // Capped at OriginalHitPoints, so damage beyond a unit's hit points is lost rather than
        // passed on. For example, 1000 damage, portion 0.25, 100 already received and 300
        // original: min(250 + 100, 300) = 300.
        targetUnit.TotalDamageReceived = Math.Min(shareOfDamage + targetUnit.TotalDamageReceived, targetUnit.OriginalHitPoints);
    }


    /// <summary>
    /// Each unit takes totalDamage times its own portion. If the portions sum to less than 1, part
    /// of the damage is assigned to no one.
    /// </summary>
    public void Apply(ICollection<ACombatUnit> targetUnits, double totalSideHp, double totalDamage)
    {
        //Each unit takes damage proportional to its hit point portion
        foreach (var target in targetUnits)
        {
            Apply(target, totalSideHp, totalDamage);
        }
    }

    /// <summary>
    /// Calculates the total damage for a given attribute of a combat actor.
    /// </summary>
    /// <param name="combatActor">The combat actor dealing damage.</param>
    /// <param name="attribute">The attribute representing damage.</param>
    /// <param name="damageModifier">The damage modifier.</param>
    /// <returns>The total calculated damage.</returns>
    public double GetTotalDamage(ICombatActor combatActor, Attrib attribute, double damageModifier = 1.0f)
    {
        // A null actor contributes nothing and records nothing.
        if (combatActor == null) return 0;

        double totalDamage = combatActor.GetAttribute(attribute) * damageModifier;
        // Calling this adds to TotalDamageDealt, so each call counts as one volley. Calling it
        // twice for the same shot double-counts.
        combatActor.TotalDamageDealt += totalDamage;
        return totalDamage;
    }

    /// <summary>
    /// Calculates the total damage from a collection of combat units.
    /// </summary>
    /// <param name="unitsFiring">Units dealing damage.</param>
    /// <param name="damageModifier">A modifier applied to the total damage.</param>
    /// <returns>The total calculated damage.</returns>
    public double GetTotalDamage(ICollection<ACombatUnit> unitsFiring, double damageModifier = 1.0f)
    {
        double totalDamage = 0;

        foreach (var unit in unitsFiring)
        {
            double unitDamage = unit.GetAttributeWithShipCount(Attrib.UNIT_FIREPOWER, true) * damageModifier;
            // Each unit's dealt total grows by exactly its share, so the returned sum equals the
            // sum of these increments.
            unit.TotalDamageDealt += unitDamage;
            totalDamage += unitDamage;
        }

        return totalDamage;
    }

    /// <summary>
    /// Calculates the total damage from a collection of logistics hubs.
    /// </summary>
    /// <param name="fortresses">logistics hubs dealing damage.</param>
    /// <param name="damageModifier">A modifier applied to the total damage.</param>
    /// <returns>The total calculated damage.</returns>
    public double GetTotalDamage(ICollection<CombatLogisticsHub> fortresses, double damageModifier = 1.0f)
    {
        double totalDamage = 0;

        foreach (var fortress in fortresses)
        {
            // Logistics hubs fire with their OP_NAVY_DEF value scaled by the modifier.
            double unitDamage = fortress.GetAttribute(Attrib.OP_NAVY_DEF) * damageModifier;
            fortress.TotalDamageDealt += unitDamage;
            totalDamage += unitDamage;
        }

        return totalDamage;
    }

    /// <summary>
    /// Calculates the total damage from a collection of missile batteries.
    /// </summary>
    /// <param name="missileBatteries">missile batteries dealing damage.</param>
    /// <param name="damageModifier">A modifier applied to the total damage.</param>
    /// <returns>The total calculated damage.</returns>
    public double GetTotalDamage(ICollection<CombatMissileBattery> missileBatteries, double damageModifier = 1.0f)
    {
        double totalDamage = 0;

        foreach (var missileBattery in missileBatteries)
        {
            // Missile batteries fire with OP_MBAT_FIREPOWER scaled by the modifier.
            double unitDamage = missileBattery.GetAttribute(Attrib.OP_MBAT_FIREPOWER) * damageModifier;
            missileBattery.TotalDamageDealt += unitDamage;
            totalDamage += unitDamage;
        }

        return totalDamage;
    }
}
