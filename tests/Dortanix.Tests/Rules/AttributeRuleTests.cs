using System;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes.Calculators;
using Dortanix.Commons.Rules;
using Dortanix.Commons.Rules.Experience.Awards;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class AttributeRuleTests
    {
        [Fact]
        public void ScalingFormulasAndArrays()
        {
            // 100 × 1.5³ = 337.5.
            Assert.Equal(337.5, EffectCalculators.ValueOf(AttributeMethod.BaseScaledByModifierInPowerOfLevel, 100, 3, 1.5, 0));
            // 10 + 4 × 2 = 18.
            Assert.Equal(18, EffectCalculators.ValueOf(AttributeMethod.SumOfModifierScaledByLevelAndBase, 10, 4, 2, 0));
            // 100 × 3! / (3 + 1 − 4)! = 100 × 6 / 1 = 600.
            Assert.Equal(600, EffectCalculators.ValueOf(AttributeMethod.BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel, 100, 4, 3, 0));

            var scaling = new ScalingAttribute { UseArray = true, ModifierArray = new[] { 5d, 7d, 9d } };
            // Levels 0 and 3 read the first and last of the three entries; level 4 runs past them
            // and throws.
            Assert.Equal(5, scaling.GetValueAt(0));
            Assert.Equal(9, scaling.GetValueAt(3));
            Assert.Throws<IndexOutOfRangeException>(() => scaling.GetValueAt(4));
        }

        [Fact]
        public void AttributeValuesAreClampedToTheirDefinition()
        {
            GameAttributes.Initialize(new[] { new AttributeDefinition { AttributeId = Attrib.UNIT_FIREPOWER, Type = AttributeType.Integer, HasMaxValue = true, MaxValue = 5 } });

            // A value above MaxValue is capped at 5. Integer attributes drop the fraction, so 4.6
            // gives 4, not 5.
            Assert.Equal(5, Attrib.UNIT_FIREPOWER.Clamp(7.8));
            Assert.Equal(4, Attrib.UNIT_FIREPOWER.Clamp(4.6));
        }

        [Fact]
        public void RuleTablesAnswerFromTheirDefinitions()
        {
            GameWorld.InitializeStationRules(new double[] { 100, 300, 600 });

            // Thresholds are 100, 300 and 600, so 350 passes two and 99 passes none; the 0.5
            // factor lets 350 reach the third.
            Assert.Equal(2, StationRules.CalculateEffectiveLevel(350, 1));
            Assert.Equal(0, StationRules.CalculateEffectiveLevel(99, 1));
            Assert.Equal(3, StationRules.CalculateEffectiveLevel(350, 0.5));
            Assert.Equal(180, new CombatXpReward(10, 50).GetBombingXp(2, 5, 3));
            // The zero case written out is 50 + 40 = 90, and the first case gives twice that.
            Assert.Equal(10 * 1 * 5 + 10 * 1 * 4, new CombatXpReward(10, 50).GetBombingXp(0, 5, 3));
        }
    }
}
