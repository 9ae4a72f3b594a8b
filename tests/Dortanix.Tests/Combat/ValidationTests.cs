using System.Collections.Generic;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Validation.AllianceOperations;
using Dortanix.Shared.Commons.Validation.Units.FleetEvents;
using Dortanix.Tests.Rules;
using Xunit;

namespace Dortanix.Tests.Combat
{
    [Collection("Game world")]
    public class ValidationTests
    {
        [Fact]
        public void FleetEventRequirementReadsTheFormationsFirepower()
        {
            var world = new GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault", Stats = new Dictionary<Attrib, double> { [Attrib.UNIT_FIREPOWER] = 30 } });
            var fleet = world.AddFleet(1, world.AddStation(10, world.AddEmpire(1), HexIndex.Zero), UnitType.HeavyAssault, 10);

            var stats = new Formation(fleet).GetTempStats();

            Assert.Equal(30, stats.Firepower);
            Assert.Equal(30, new FleetEventRequirementValidator(3).GetStatValue(stats));
        }

        [Fact]
        public void AllianceAssaultNeedsRoomForAnotherOperationAndThePermission()
        {
            GameRules.Initialize(new GameRuleDefinitions
            {
                EmpireBaseStats = new Dictionary<Attrib, double> { [Attrib.ALLIANCE_MAX_OPERATIONS_PER_TYPE] = 2, [Attrib.ALLIANCE_EXTRA_MAX_OPERATIONS_ASSAULT] = 1 },
            });
            var world = new GameWorld();
            var leader = world.AddEmpire(1);
            var outsider = world.AddEmpire(3);
            var target = world.AddEmpire(2, isNpc: true);
            var station = world.AddStation(20, target, new HexIndex(5, 0));
            var alliance = new Alliance { Id = 7, LeaderRoleId = 1, Members = new List<AllianceMember> { new AllianceMember { EmpireId = 1, RoleId = 1 } } };
            var stats = new EmpireStats(leader, new EmpireAttributeHolder(leader.Id));

            MovementValidity Validity(Dortanix.Entities.Empires.AEmpire empire, int running) =>
                new AllianceAssaultValidator(empire, alliance, stats, running, station.Position, station, target).GetCreationValidity();

            Assert.Equal(MovementValidity.MaximumAssaultMovementsReached, Validity(leader, 3));
            Assert.Equal(MovementValidity.Valid, Validity(leader, 2));
            Assert.Equal(MovementValidity.PermissionsNeeded, Validity(outsider, 2));
            Assert.Equal(MovementValidity.CannotConstructWithoutAnAlliance, Validity(null, 0));
            Assert.Equal(MovementValidity.DestinationHasNoStation, new AllianceAssaultValidator(leader, alliance, stats, 0, station.Position, null, null).GetCreationValidity());
        }
    }
}
