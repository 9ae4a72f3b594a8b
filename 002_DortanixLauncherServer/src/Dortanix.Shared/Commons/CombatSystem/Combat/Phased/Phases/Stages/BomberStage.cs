/*
 * Applies each attacking bomber's bomb damage to the station's targeted buildings and also to the
 * station's own received damage. The damage is scaled by the attacker modifier and by a
 * suffocation modifier derived from the two forces' hit points.
 */
using System;
using System.Linq;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.Stages;

public class BomberStage
{
    private BomberDamageDealer _bomberDamageDealer = new BomberDamageDealer();

    public void Process(CombatStation defenderStation, 
        Attackers attackingForce, double attackerModifier, 
        Defenders defendingForce, double defenderModifier)
    {
        double attackerTotalHP = attackingForce.GetComputedTotalHitPoints();
        double defenderTotalHP = defendingForce.GetComputedTotalHitPoints();
        double suffocationModifier = GetSuffocationModifier(attackerTotalHP, defenderTotalHP);
        double attackerDamageModifier = suffocationModifier * attackerModifier;

        foreach (var bomber in attackingForce.Bombers)
        {
            // Each bomber's damage is its UNIT_BOMB with ship count, multiplied by the combined
            // modifier, and is also added to its TotalDamageDealt.
            double totalDamage = bomber.GetAttributeWithShipCount(Attrib.UNIT_BOMB, true) * attackerDamageModifier;
            _bomberDamageDealer.Apply(defenderStation, totalDamage, bomber.TargetBuildingIds);
            bomber.TotalDamageDealt += totalDamage;
            // The full bomber damage is added to the station itself, on top of the per-building
            // shares.
            defenderStation.TotalDamageReceived += totalDamage;
        }
    }

    /// <summary>
    /// The modifier stays 1 until the defenders have more than twice the attackers' hit points,
    /// then drops 0.1 per extra unit of ratio, floored at 0. A ratio of 3 gives 0.9, and a ratio of
    /// 12 or more gives 0. Attacker hit points below 1 count as 1, so the division never divides by
    /// zero.
    /// </summary>
    public double GetSuffocationModifier(double attackersHP, double defendersHP)
    {
        double modifier = 1.00f;
        double ratio = defendersHP / Math.Max(1.0f, attackersHP);

        if (ratio > 2)
            modifier = 1 - (ratio - 2) / 10;

        return Math.Max(modifier, 0.0f);
    }
}
