using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Entities.StationResources;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Entities.Combat;
using Dortanix.Shared.Commons.Entities.Empires;
using Dortanix.Shared.Commons.Exceptions;
using Dortanix.Shared.Commons.Extensions;
using Dortanix.Shared.Commons.Helpers;
using Dortanix.Shared.Commons.Managers;
using Xunit;

namespace Dortanix.Tests.Combat
{
    /// <summary>
    /// The "Game world" collection keeps xUnit from running these tests alongside other classes in
    /// it, since they reinitialise static rules and managers.
    /// </summary>
    [Collection("Game world")]
    public class CommonsTests
    {
        [Fact]
        public void UniqueEffectsKeepOnlyTheStrongestOfTheirKind()
        {
            // Both unique effects share the identifier "X", so they count as one kind; the
            // non-unique one has no identifier.
            SerializedEffect Effect(double mod, bool unique) => new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, mod) { Unique = unique, Identifier = unique ? "X" : null };

            var distinct = new IEffect[] { Effect(0.1, true), Effect(0.3, true), Effect(5, false) }.GetDistinctEffects();

            // The non-unique 5 is always kept; of the two "X" effects only the larger, 0.3,
            // survives, and 0.1 is dropped.
            Assert.Equal(new[] { 5, 0.3 }, distinct.Select(e => e.Modifier));
        }

        [Fact]
        public void ResourceStreamsAddToTheReceiverAndTakeFromTheOrigin()
        {
            // Only the second amount is non-zero, and Single() below expects exactly one effect on
            // each side from it.
            var streams = new[] { new StationResourceStream { StreamingResources = new DynamicResource(0, 100, 0, 0) } };

            var incoming = streams.GetIncomingEffects().Single();
            var outgoing = streams.GetOutgoingEffects().Single();

            // The same attribute appears on both sides with opposite signs: +100 for the receiver
            // and -100 for the origin.
            Assert.Equal((Attrib.STAT_STREAM_PROD_MTL, 100d), (incoming.TargetAttribute, incoming.Modifier));
            Assert.Equal((Attrib.STAT_STREAM_PROD_MTL, -100d), (outgoing.TargetAttribute, outgoing.Modifier));
        }

        [Fact]
        public void RequirementResultIsTheFormationsStatOverTheRequiredAmount()
        {
            // One unit with firepower 1500 against a requirement of 1000 gives 1500 / 1000 = 1.5
            // below.
            var world = new Rules.GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault", Stats = new Dictionary<Attrib, double> { [Attrib.UNIT_FIREPOWER] = 1500 } });
            var formation = new Formation(world.AddFleet(1, world.AddStation(10, world.AddEmpire(1), HexIndex.Zero), UnitType.HeavyAssault, 1));
            var boost = new BoostOutpostDefinition { AttributeRequirements = new List<AttributePair> { new AttributePair { Attribute = Attrib.UNIT_FIREPOWER, Amount = 1000 } } };

            Assert.Equal(1.5, RequirementManager.GetStatResult(boost, formation));
            Assert.Equal(1, RequirementManager.GetCompletionSpeedModifier(boost, formation));
            Assert.True(RequirementManager.FulfillsAttributeRequirementWithMinimum(boost, formation));
        }

        [Fact]
        public void TimedValuesGrowWithTheTimePassed()
        {
            var start = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
            // The expected values fit 400 plus 50 per hour up to 1000: 400 + 50 × 3 = 550 after
            // three hours, and 400 + 50 × 30 = 1900, held at 1000, after thirty.
            var capture = new StationCaptureStatus(55, 1000, 400, 50, start);
            Assert.Equal(550, capture.GetCurrentDefenseValue(start.AddHours(3)));
            Assert.Equal(1000, capture.GetCurrentDefenseValue(start.AddHours(30)));

            // The ranges are [0,100), [100,300) and [300,600), so 250 falls in level 1.
            LevelGeneratorHelper.Initialize(new[] { new LevelDefinition { Level = 0, Min = 0, Max = 100 }, new LevelDefinition { Level = 1, Min = 100, Max = 300 }, new LevelDefinition { Level = 2, Min = 300, Max = 600 } });
            Assert.Equal(1, LevelGeneratorHelper.GetLevel(250).Level);
        }

        [Fact]
        public void TablesMessagesAndDates()
        {
            Assert.True(MovementType.Raid.IsHostile());
            Assert.False(MovementType.Deployment.IsHostile());
            Assert.Equal("Can't add card; slot is occupied", new CardException(GameplayExceptionId.CardSlotOccupied).Message);
            // The expected date is the first Monday after the given day, five days later.
            Assert.Equal(new DateTime(2024, 5, 20), DateUtility.GetNextTimeDayOccurs(DayOfWeek.Monday, new DateTime(2024, 5, 15)));
        }

        [Fact]
        public void ManagersRefuseToWorkWithoutTheirHandler()
        {
            // AssignHandler is static, so both managers stay without a handler after this test;
            // later tests that need one must assign it again.
            StationEffectManager.AssignHandler(null);
            OutpostEffectManager.AssignHandler(null);

            Assert.Equal("StationEffectHandler has not been assigned!", Assert.Throws<ArgumentException>(() => StationEffectManager.Handler).Message);
            Assert.Equal("OutpostEffectManager has not been assigned!", Assert.Throws<ArgumentException>(() => OutpostEffectManager.Handler).Message);
        }
    }
}
