/*
 * Maps each EmpireChargeType to its charge settings, at most one per type.
 */
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    public class EmpireChargeRuleDefinitions 
    {
        public Dictionary<EmpireChargeType, ChargeDefinitions> ChargeDefinitions { get; set; }
    }
}
