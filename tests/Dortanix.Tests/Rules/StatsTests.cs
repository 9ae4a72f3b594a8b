using System.Collections.Generic;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Managers;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class StatsTests
    {
        [Fact]
        public void StationServicingMoreFleetsThanItsLimitIsPenalized()
        {
            // Servicing 7 fleets against a limit of 4 is 3 over, which gives a penalty of 0.3.
            var station = new Dortanix.Entities.Stations.Station { Id = 10, TotalFleetsServiced = 7, StackingLimit = 4 };

            Assert.Equal(0.3, new Dortanix.Attributes.StationStats(station, new Shared.Commons.Attributes.StationAttributeHolder(station)).GetStackingPenalty(), 10);
            station.TotalFleetsServiced = 3;
            // At 3 fleets, under the limit, there is no penalty at all.
            Assert.Equal(0, new Dortanix.Attributes.StationStats(station, new Shared.Commons.Attributes.StationAttributeHolder(station)).GetStackingPenalty());
        }

        [Fact]
        public void FleetUpkeepAddsThePenaltyThenTheFlatPart()
        {
            var world = new GameWorld(new UnitDefinition
            {
                Type = UnitType.HeavyAssault,
                Stats = new Dictionary<Attrib, double> { [Attrib.COST_UPKEEP] = 2, [Attrib.COST_UPKEEP_FLAT] = -3, [Attrib.UNIT_FSIZE] = 100 },
            });
            var empire = world.AddEmpire(1);
            var fleet = world.AddFleet(1, world.AddStation(10, empire, HexIndex.Zero), UnitType.HeavyAssault, 10);

            var stats = fleet.GetTempStats();

            // 10 units × 2 = 20, plus the 10% penalty = 22, minus the flat 3 = 19.
            Assert.Equal(19, stats.UpkeepForUnitCount(10, 0.1), 10);
            // One unit gives 2 − 3 = −1, which comes back as 0, so upkeep never goes negative
            // here.
            Assert.Equal(0, stats.UpkeepForUnitCount(1), 10);
            // The maximum count equals the unit's carry size of 100.
            Assert.Equal(100, stats.MaxCount);
        }
    }
}
