/*
 * Template for an effect whose modifier depends on a level. GetEffect computes the modifier either
 * from a per-level array or through EffectCalculators using the To-Level parameters. It then
 * copies the shared targeting fields into a new Effect. Unique and Identifier are not part of this
 * template, so every produced Effect has Unique false and a null Identifier.
 */
using System;
using System.Collections.Generic;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Attributes.Calculators;
using Attrib = Dortanix.Attrib;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public class ScalingEffect
    {
        #region Effect

        public EffectTarget Target { get; set; }
        public EffectOrigin Origin { get; set; }
        public EffectDestination Destination { get; set; }
        public EffectCoverage Coverage { get; set; }
        public Attrib TargetAttribute { get; set; }
        public EffectType Type { get; set; }

        public int Tier { get; set; }

        public int Radius { get; set; }

        public List<ICondition> Conditions { get; set; }

        #endregion Effect

        #region To-Level Params

        public AttributeMethod CalculationMethod { get; set; }
        public double Base { get; set; }
        public double ParameterA { get; set; }
        public double ParameterB { get; set; }
        /// <summary>
        /// When true, ModifierArray is indexed by level and CalculationMethod, Base and both
        /// parameters are ignored.
        /// </summary>
        public bool UseArray { get; set; }
        public double[] ModifierArray { get; set; }

        #endregion To-Level Params

        public ScalingEffect()
        {
            Conditions = new List<ICondition>();
        }

        public IEffect GetEffect(int level)
        {
            double modifier;
            try
            {
                // Levels are 1-based in array mode: level 1 reads ModifierArray[0] and level 3
                // reads [2]; level 0, a level past the end, or a null array throws.
                modifier = this.UseArray ? this.ModifierArray[level-1] :
                    EffectCalculators.ValueOf(CalculationMethod, Base, level, ParameterA, ParameterB);
            }
            catch (Exception)
            {
                var arrayDesc = ModifierArray == null ? "null" : string.Join(", ",ModifierArray);
                // Logs the attribute, the array contents and the requested level, then rethrows
                // the original exception unchanged to the caller.
                DebugLogger.LogError($"ModifierArray access failed on {this.TargetAttribute} [{arrayDesc}] requesting level {level}");
                throw;
            }
            
            // Conditions is assigned by reference, not copied, so every Effect produced from this
            // template shares the same list, and changes to it show in all of them.
            return new Effect {
                Target = Target,
                Origin = Origin,
                Destination = Destination,
                Coverage = Coverage,
                TargetAttribute = TargetAttribute,
                Type = Type,
                Tier = Tier,
                Radius = Radius,
                Conditions = Conditions,
                Modifier = modifier,
            };
        }
    }
}
