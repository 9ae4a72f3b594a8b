/*
 * Checks game-rule entities: resource accrual under a fixed clock, building-level conditions read
 * through a station context, the movement type of a construction, and StationManager with no
 * handler. StarTime's time provider is static, so the accrual test swaps in a FixedClock and
 * resets it in finally, so that later tests in the "Game world" collection do not read the fake
 * time.
 */
using System;
using System.Collections.Generic;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons;
using Dortanix.Commons.Events;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class EntityTests
    {
        /// <summary>
        /// Time only moves when the test changes Now, so accrual results do not depend on when the
        /// test runs.
        /// </summary>
        private sealed class FixedClock : ITimeProvider
        {
            public DateTime Now = new DateTime(2026, 12, 1, 12, 0, 0, DateTimeKind.Utc);

            public DateTime GetCurrentTime() => Now;

            public DateTime GetTimeAtTick(long ticks) => new DateTime(ticks, DateTimeKind.Utc);
        }

        [Fact]
        public void ResourcesAccrueUpToTheCapacity()
        {
            var clock = new FixedClock();
            StarTime.AssignTimeProvider(clock);
            try
            {
                // The expected values fit start amounts and hourly rates: three hours give 100 +
                // 3×20 = 160, held at the capacity 150, and 50 + 3×10 = 80.
                var handler = new ResourceHandler(new DynamicResource(0, 100, 50, 0), new DynamicResource(5, 20, 10, 0), 150);
                clock.Now = clock.Now.AddHours(3);

                Assert.Equal(new DynamicResource(5, 150, 80, 0), handler.ResourcesNow);
                Assert.True(handler.Affords(new DynamicResource(0, 150, 0, 0)));

                // Raising the capacity leaves the amount already held at 150, as the next
                // assertion shows.
                handler.SetCapacity(300);
                Assert.Equal(new DynamicResource(5, 150, 80, 0), handler.ResourcesNow);
                // The 200 total is scaled to fit 100, halving each component: 100→50, 50→25,
                // 50→25.
                Assert.Equal(new DynamicResource(0, 50, 25, 25), new DynamicResource(0, 100, 50, 50).GetForCargoCapacity(100));
            }
            finally
            {
                StarTime.AssignTimeProvider(null);
            }
        }

        [Fact]
        public void ConditionsReadTheStationTheyAreAskedAbout()
        {
            // The station has one slot, holding building type 5 at level 4.
            var station = new Station { Buildings = new Dictionary<int, BuildingSlot> { [1] = new BuildingSlot { Id = 1, BuildingTypeId = 5, Level = 4 } } };
            var context = new StationContext(station);

            Assert.True(new BuildingLevelCondition { BuildingId = 5, Level = 3, Type = ConditionType.GreaterOrEqual }.IsValid(context));
            Assert.False(new BuildingLevelCondition { BuildingId = 5, Level = 3, Type = ConditionType.LessOrEqual }.IsValid(context));
            // Type 6 is not on the station and is expected to count as level 0, so Equal to 0
            // holds.
            Assert.True(new BuildingLevelCondition { BuildingId = 6, Level = 0, Type = ConditionType.Equal }.IsValid(context));
            // The zero amount is left out of the string; only the 100 and 50 entries appear.
            Assert.Equal("100 MTL50 CRS", new ResourceGiver(100, 0, 50).ToString());
        }

        [Fact]
        public void ConstructionContextTellsTheMovementOfWhatIsBuilt()
        {
            Assert.Equal(MovementType.ConstructOutpost, new ConstructionContext { StructureType = StructureType.StationVersion1 }.MovementType);
            // Any structure type other than StationVersion1, here 5, is expected to give
            // ConstructBuilding.
            Assert.Equal(MovementType.ConstructBuilding, new ConstructionContext { StructureType = (StructureType)5 }.MovementType);
        }

        [Fact]
        public void ManagersNeedTheHandlerTheServerHandsIn()
        {
            // With a null handler, At throws a NullReferenceException whose message names the
            // missing IStationHandler.
            StationManager.AssignHandler(null);
            var error = Assert.Throws<NullReferenceException>(() => StationManager.At(HexIndex.Zero));

            Assert.Equal("StationManager: No IStationHandler has been set", error.Message);
        }
    }
}
