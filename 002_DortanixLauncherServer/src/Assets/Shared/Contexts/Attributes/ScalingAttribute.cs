/*
 * Describes how one attribute's value changes with level, serialized with MessagePack under fixed
 * integer keys. GetValueAt either reads a per-level entry from ModifierArray or passes Base,
 * ParameterA, ParameterB and the level to EffectCalculators.ValueOf with the chosen method.
 */
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Commons.Attributes.Calculators;
using System;
using System.Linq;

namespace Dortanix.Attributes
{
    [MessagePackObject(false)]
    public class ScalingAttribute
    {
        /// <summary>
        /// These key indices form the MessagePack layout, so changing them stops previously
        /// serialized data from reading back into the same properties.
        /// </summary>
        [Key(0)]
        public Attrib TargetAttribute { get; set; }
        [Key(1)]
        public double Base { get; set; }
        [Key(2)]
        public double ParameterA { get; set; }
        [Key(3)]
        public double ParameterB { get; set; }
        [Key(4)]
        public AttributeMethod CalculationMethod { get; set; }
        [Key(5)]
        public bool UseArray { get; set; }
        [Key(6)]
        public double[] ModifierArray { get; set; }

        public double GetValueAt(int level)
        {
            try
            {
                // Levels ≤ 0 are treated as 1, so the array lookup and the formulas never see a
                // level below 1.
                if(level<= 0)
                {
                    level = 1;
                }

                if(UseArray)
                    return ModifierArray[level - 1];
            }
            catch (Exception)
            {
                string arrayAsl = ModifierArray == null ? "null" : string.Join(", ", ModifierArray);

                DebugLogger.LogError($"ModifierArray access failed on {TargetAttribute} [{arrayAsl}] requesting level {level}");
                throw;
            }
            // Reached only when UseArray is false. Exceptions from ValueOf are outside the try and
            // are not logged here.
            return EffectCalculators.ValueOf(CalculationMethod, Base, level, ParameterA, ParameterB);
        }
    }

}
