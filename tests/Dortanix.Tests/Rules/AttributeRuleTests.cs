using System;
using System.Collections.Generic;
using Dortanix.Attributes;
using Dortanix.Attributes.Materials;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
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
            Assert.Equal(337.5, EffectCalculators.ValueOf(AttributeMethod.BaseScaledByModifierInPowerOfLevel, 100, 3, 1.5, 0));
            Assert.Equal(18, EffectCalculators.ValueOf(AttributeMethod.SumOfModifierScaledByLevelAndBase, 10, 4, 2, 0));
            Assert.Equal(600, EffectCalculators.ValueOf(AttributeMethod.BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel, 100, 4, 3, 0));

            var scaling = new ScalingAttribute { UseArray = true, ModifierArray = new[] { 5d, 7d, 9d } };
            Assert.Equal(5, scaling.GetValueAt(0));
            Assert.Equal(9, scaling.GetValueAt(3));
            Assert.Throws<IndexOutOfRangeException>(() => scaling.GetValueAt(4));
        }

        [Fact]
        public void AttributeValuesAreClampedToTheirDefinition()
        {
            GameAttributes.Initialize(new[] { new AttributeDefinition { AttributeId = Attrib.UNIT_FIREPOWER, Type = AttributeType.Integer, HasMaxValue = true, MaxValue = 5 } });

            Assert.Equal(5, Attrib.UNIT_FIREPOWER.Clamp(7.8));
            Assert.Equal(4, Attrib.UNIT_FIREPOWER.Clamp(4.6));
        }

        [Fact]
        public void RuleTablesAnswerFromTheirDefinitions()
        {
            StationRules.Initialize(new StationRuleDefinitions
            {
                InfluenceThresholds = new double[] { 100, 300, 600 },
                CapitalStats = new List<ScalingAttribute>(), NormalStats = new List<ScalingAttribute>(), AllianceStationStats = new List<ScalingAttribute>(),
                ForwardBaseStats = new List<ScalingAttribute>(), SuperStructureStats = new List<ScalingAttribute>(),
                CapitalInitialBuildings = new List<BuildingSlot>(), NormalInitialBuildings = new List<BuildingSlot>(), HurriedInitialBuildings = new List<BuildingSlot>(),
                AllianceInitialBuildings = new List<BuildingSlot>(), ForwardBaseInitialBuildings = new List<BuildingSlot>(), SuperStructureInitialBuildings = new List<BuildingSlot>(),
                SuperStructurePowerUps = new List<PowerUpDefinition>(), CardSlotConfiguration = Array.Empty<ICardSlot>(),
                CapitalStartingResources = new Resources(), NormalStartingResources = new Resources(),
            });

            Assert.Equal(2, StationRules.CalculateEffectiveLevel(350, 1));
            Assert.Equal(0, StationRules.CalculateEffectiveLevel(99, 1));
            Assert.Equal(3, StationRules.CalculateEffectiveLevel(350, 0.5));
            Assert.Equal(180, new CombatXpReward(10, 50).GetBombingXp(2, 5, 3));
            Assert.Equal(10 * 1 * 5 + 10 * 1 * 4, new CombatXpReward(10, 50).GetBombingXp(0, 5, 3));
        }
    }
}
