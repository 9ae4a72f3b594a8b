/*
 * Holds the charge rules set by Initialize and looks up the settings for a charge type.
 */
namespace Dortanix.Commons.Rules
{
    public class EmpireChargeRules 
    {
        public static EmpireChargeRuleDefinitions Current { get; private set; }

        public static void Initialize(EmpireChargeRuleDefinitions rules) 
        {
            Current = rules;
        }

        public static ChargeDefinitions GetChargeDefinition(EmpireChargeType chargeType) 
        {
            // Types absent from the map yield null; calling before Initialize throws.
            return Current.ChargeDefinitions.TryGetValue(chargeType, out var definition) ? definition : null;
        }
    }
}
