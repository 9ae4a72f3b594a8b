/*
 * Exchanges suppression between the two forces in one pass. Each side's total suppression
 * firepower, scaled by its modifier, is spread over the other side's units through
 * SuppressionDamageDealer. Attacker suppression is applied first, then defender suppression. Both
 * amounts come from totals read before either is applied.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.Stages;

public class SuppressionStage
{
    private readonly SuppressionDamageDealer _suppressionDamageDealer = new SuppressionDamageDealer();

    public void Process(Attackers attackingForce, double attackerModifier, Defenders defendingForce,
        double defenderModifier)
    {
        double atkSuppTotal = attackingForce.GetTotalSuppressionFirepower();
        double defHpTotal = defendingForce.GetComputedTotalHitPoints();
        double defSuppTotal = defendingForce.GetTotalSuppressionFirepower();
        double atkHpTotal = attackingForce.GetComputedTotalHitPoints();

        // Defender suppression lands on all attacking units, while attacker suppression lands only
        // on the defenders' ParticipatingUnits.
        Process(attackingForce.AllUnits, defendingForce.ParticipatingUnits, atkHpTotal,
            defHpTotal, atkSuppTotal, defSuppTotal, attackerModifier, defenderModifier);
    }

    /// <summary>
    /// This overload takes the totals as plain numbers, so suppression applied in the first step
    /// cannot change the amount sent back in the second.
    /// </summary>
    public void Process(List<ACombatUnit> attackUnits, List<ACombatUnit> defenseUnits,
        double atkHpTotal, double defHpTotal, double atkSuppTotal, double defSuppTotal, double attackerModifier,
        double defenderModifier)
    {
        //Calculate how much suppression the attacker has.
        double totalAtkSuppression = atkSuppTotal * attackerModifier;
        // A total of zero or less skips the dealer. For example, 400 suppression with modifier 0.5
        // sends 200, split by each defender's HitPointPortion.
        if (totalAtkSuppression > 0)
        {
            // Apply damage to defender
            _suppressionDamageDealer.Apply(defenseUnits, defHpTotal, totalAtkSuppression);
        }

        //Calculate how much suppression the defender has.
        double totalDefSuppression = defSuppTotal * defenderModifier;
        if (totalDefSuppression > 0)
        {
            // Apply damage to the attacker
            _suppressionDamageDealer.Apply(attackUnits, atkHpTotal, totalDefSuppression);
        }
    }
}
