/*
 * A unit type with an amount, plus extension methods that price one unit, or a collection of
 * units, from the base cost stats in the unit rules.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.Movers
{
    [MessagePackObject()]
    public class FreightUnit
    {
        [Key(0)]
        public UnitType UnitType { get; set; }

        [Key(1)]
        public int Amount { get; set; }

        public FreightUnit() { }

    }

    public static class _FreightUnitHelper
    {
        /// <summary>
        /// Adds the COST_CRS, COST_GAS and COST_MTL stats of the unit's definition, skipping any
        /// that are absent and truncating each to int, then multiplies by Amount. For example,
        /// costs of 100 and 50 with Amount 3 give 450.
        /// </summary>
        public static int GetUnmodifiedTotalCost(this FreightUnit unit)
        {
            var unitDefinition = Dortanix.Commons.Rules.UnitRules.GetDefinition(unit.UnitType);
            var attribs = new[] { Attrib.COST_CRS, Attrib.COST_GAS, Attrib.COST_MTL };
            int value = 0;

            foreach (var attrib in attribs)
            {
                if (unitDefinition.Stats.TryGetValue(attrib, out var refValue))
                    value += (int)refValue;
            }

            return value * unit.Amount;
        }
        /// <summary>
        /// A null or empty collection costs 0; otherwise the per-unit costs are summed.
        /// </summary>
        public static int GetUnmodifiedTotalCost(this ICollection<FreightUnit> units)
        {
            if (units != null && units.Count > 0)
                return units.Sum(x => x.GetUnmodifiedTotalCost());
            else
                return 0;
        }
    }
}
