/*
 * Keeps combat rule definitions in static state: Definitions stays null until Initialize runs, and
 * each later call replaces it.
 */
using Dortanix.Commons.Rules.CombatRules;

namespace Dortanix
{
    public static class CombatRules
    {
        public static void Initialize(CombatRuleDefinitions definitions)
        {
            Definitions = definitions;
        }

        public static CombatRuleDefinitions Definitions { get; private set; }
    }
}
