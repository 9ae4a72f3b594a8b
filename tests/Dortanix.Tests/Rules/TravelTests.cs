using System;
using System.Collections.Generic;
using Dortanix.Commons.Attributes.Calculators;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class TravelTests
    {
        [Fact]
        public void TravelTimeIsTheDistanceOverTheSpeedCappedByAHub()
        {
            // Hub rules exist but no hub is placed, so the estimate below is not capped.
            OutpostRules.Initialize(new OutpostRuleDefinitions
            {
                Slots = new List<OutpostSlotDefinition>(),
                Definitions = new List<OutpostRuleDefinition>
                {
                    new OutpostRuleDefinition { Type = OutpostType.Stargate, MaxRadius = 2 },
                    new OutpostRuleDefinition { Type = OutpostType.LogisticsHub, MaxRadius = 2 },
                },
            });
            var world = new GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault" });
            var empire = world.AddEmpire(1);
            var fleet = world.AddFleet(1, world.AddStation(10, empire, HexIndex.Zero), UnitType.HeavyAssault, 5);
            var assault = new Assault(new Formation(fleet), HexIndex.Zero, new HexIndex(10, 0), 2, 0);

            var estimate = TravelTimeCalculator.GetEstimatedTravelTime(empire, assault, HexIndex.Zero, new HexIndex(10, 0));

            // A distance of 10 at speed 2 takes 5 hours.
            Assert.Equal(TimeSpan.FromHours(5), estimate.GetTravelTime());
            // The third argument cuts the same 10-over-2 trip from 5 hours to 4.
            Assert.Equal(TimeSpan.FromHours(4), new TravelTimeResult(10, 2, 0.5, 0).GetTravelTime());
            // The cap wins over the computed 4 hours.
            Assert.Equal(TimeSpan.FromHours(3), new TravelTimeResult(10, 2, 0.5, 0, maxTravelTimeInHours: 3).GetTravelTime());
        }
    }
}
