/*
 * Builds and reconciles tactic containers for combat. GetStationTactics turns a station's tactic,
 * its proficiency and its tactic boost cap into a container marked superior. ModifyTacticsIfNeeded
 * compares two containers through the combat rules and replaces the losing one with a neutral
 * container, writing the result back through its ref arguments.
 */
using Dortanix.Commons.Rules.CombatRules;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Shared.Commons.CombatSystem.Tactics
{
    public static class TacticContainerAssembler
    {
        public static TacticContainer GetStationTactics(AStation station, CombatRuleDefinitions combatRules)
        {
            if (station == null)
            {
                // No station gives a default container: tactic None, firepower boost 1.
                return new TacticContainer();
            }

            var tactic = station.Tactic;
            // NPC stations always count at full proficiency; the others ramp up linearly from
            // their last tactic change.
            double proficiency = 1.0f;

            if (!(station is NpcStation))
            {
                var lastChanged = station.TacticLastChangedDate;
                var tacticStatus = new SimpleTacticCalculator(combatRules.HoursForFullTacticProficiency);
                proficiency = tacticStatus.GetProficiency(lastChanged);
            }

            var tacticBoost = _StationEffectHelper.GetTempStats(station).GetAttribute(Attrib.STAT_TACTIC_BOOST_CAP);

            // Example: proficiency 0.5 and a cap of 0.2 give an unmodified boost of 0.1 and a
            // firepower boost of 1.1.
            return new TacticContainer(tactic, proficiency, tacticBoost);
        }

        public static void ModifyTacticsIfNeeded(ref TacticContainer firstContainer, ref TacticContainer secondContainer, CombatRuleDefinitions combatRules)
        {
            if (firstContainer == null || secondContainer == null)
            {
                // Null checks...
                return;
            }

            var first = firstContainer.Tactic;
            var second = secondContainer.Tactic;

            var isNeutral = first == second;
            if (isNeutral)
            {
                // No tactic interactions, because both tactics are the same...
                return;
            }

            var firstIsSuperior = combatRules.IsTacticSuperior(first, second);
            // If the rules call both tactics superior, only the second is reset, since the first
            // check wins; if neither is superior, both stay as they are.
            var secondIsSuperior = combatRules.IsTacticSuperior(second, first);

            if (firstIsSuperior)
            {
                // Deprecate (make neutral) the second defender's tactic
                secondContainer = new TacticContainer(secondContainer.Tactic, 0, 0, false);
            }
            else if (secondIsSuperior)
            {
                // Deprecate (make neutral) the first defender's tactic
                firstContainer = new TacticContainer(firstContainer.Tactic, 0, 0, false);
            }
        }
    }
}
