using System.Collections.Generic;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Tests.Rules;
using Xunit;

namespace Dortanix.Tests.Combat
{
    [Collection("Game world")]
    public class AttributeTests
    {
        [Fact]
        public void AttributeIsBasePlusModifierPlusPercentageTimesMultiplier()
        {
            var world = new GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault", Stats = new Dictionary<Attrib, double> { [Attrib.UNIT_FIREPOWER] = 100 } });
            var holder = new FleetAttributeHolder(1, UnitType.HeavyAssault);
            holder.Update(EffectOrigin.Card, new IEffect[]
            {
                new SerializedEffect(Attrib.UNIT_FIREPOWER, holder.Target, 10),
                new SerializedEffect(Attrib.UNIT_FIREPOWER, holder.Target, 0.2, EffectType.PercentageModifier),
                new SerializedEffect(Attrib.UNIT_FIREPOWER, holder.Target, 0.5, EffectType.Multiplier),
                new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, 1000),
            });

            // The percentage applies to the base: 100 + 10 + 0.2 × 100 = 130, times 1.5 = 195. The
            // Station-targeted 1000 does not reach the fleet.
            Assert.Equal(195, holder.GetValue(Attrib.UNIT_FIREPOWER), 6);
            Assert.Equal("[ [ 100 + 10 ] + 20 ] * 1.50", holder.GetModifier(Attrib.UNIT_FIREPOWER).GetAttributeString(100, "{0}"));

            var station = world.AddStation(10, world.AddEmpire(1), HexIndex.Zero);
            var stationHolder = new StationAttributeHolder(station);
            stationHolder.Update(EffectOrigin.Card, new IEffect[] { new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.HeavyAssault, 10), new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, 1000) });
            // The fleet gets only the HeavyAssault effect: 100 + 10 = 110.
            Assert.Equal(110, new UnitStats(world.AddFleet(1, station, UnitType.HeavyAssault, 1), stationHolder).GetAttribute(Attrib.UNIT_FIREPOWER), 6);
        }

        [Fact]
        public void EffectsAreWrittenForPlayers()
        {
            Assert.Equal("+2.5", new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Fleet, 2.5).ToEffectString());
            Assert.Equal("+0.2500", new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Fleet, 0.25).ToEffectString());
            // The expected text is built with the same "P" format, so it follows the current
            // culture.
            Assert.Equal("+" + 0.05.ToString("P"), new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Fleet, 0.05, EffectType.PercentageModifier).ToEffectString());
            Assert.Equal("x1.1", new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Fleet, 1.1, EffectType.Multiplier).ToEffectString());
        }
    }
}
