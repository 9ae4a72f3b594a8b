using System.Collections.Generic;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.ClientObjects.Requests;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using Dortanix.Shared.Commons.Validation;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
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
    /// <summary>
    /// Shares the collection because these tests reinitialise GameRules, GameEventRules and the
    /// station rules, which are global.
    /// </summary>
    [Collection("Game world")]
    public class ValidationTests
    {
        [Fact]
        public void FleetEventRequirementReadsTheFormationsFirepower()
        {
            // Ten units of firepower 30 each still give a Firepower of 30 below.
            var world = new GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault", Stats = new Dictionary<Attrib, double> { [Attrib.UNIT_FIREPOWER] = 30 } });
            var fleet = world.AddFleet(1, world.AddStation(10, world.AddEmpire(1), HexIndex.Zero), UnitType.HeavyAssault, 10);

            var stats = new Formation(fleet).GetTempStats();

            Assert.Equal(30, stats.Firepower);
            Assert.Equal(30, new FleetEventRequirementValidator(3).GetStatValue(stats));

            // With this table, firepower 30 meets the requirement for 2 but not for 3.
            GameEventRules.Initialize(new GameEventDefinitions { FleetEventDifficultyTable = new[] { 20, 30, 40 } });
            var mission = new CompleteMission(new Formation(fleet), HexIndex.Zero, new HexIndex(1, 0), new Cargo(), 0, 1, 1, 0, 0);
            Assert.True(new FleetEventRequirementValidator(2).FulfillsStatRequirements(mission));
            Assert.False(new FleetEventRequirementValidator(3).FulfillsStatRequirements(mission));
        }

        /// <summary>
        /// Calls GameRules.Initialize, which replaces the global rules, so each caller passes every
        /// base stat it depends on.
        /// </summary>
        private static (GameWorld world, Empire member, Alliance alliance, EmpireStats stats) AllianceWorld(Dictionary<Attrib, double> baseStats)
        {
            GameRules.Initialize(new GameRuleDefinitions { EmpireBaseStats = baseStats });
            var world = new GameWorld();
            var member = world.AddEmpire(1);
            var allianceEmpire = new AllianceEmpire { Id = 70, AllianceId = 7, EmpireName = "Concord" };
            world.Empires.Add(allianceEmpire);
            // The member's RoleId equals LeaderRoleId, which gives it the permissions; an empire
            // not listed in Members gets PermissionsNeeded.
            var alliance = new Alliance { Id = 7, EmpireId = 70, LeaderRoleId = 1, Members = new List<AllianceMember> { new AllianceMember { EmpireId = 1, RoleId = 1 } } };
            return (world, member, alliance, new EmpireStats(allianceEmpire, new EmpireAttributeHolder(allianceEmpire.Id)));
        }

        [Fact]
        public void ForwardBaseJumpsWithinItsRangeOnly()
        {
            // The jump range is 4 at every level, so (3,0) is in range and (6,0) is not.
            GameWorld.InitializeStationRules(new double[] { 100 },
                new List<ScalingAttribute> { new ScalingAttribute { TargetAttribute = Attrib.FOB_LOCAL_JUMP_RANGE, UseArray = true, ModifierArray = new double[] { 4, 4, 4 } } });
            var (world, member, alliance, _) = AllianceWorld(new Dictionary<Attrib, double>());
            var fob = new ForwardBase { Id = 80, EmpireId = 70, Position = HexIndex.Zero, ResourceHandler = new GamePieces.Structures.ResourceHandler() };
            world.Stations.Add(fob);
            var stats = new StationStats(fob, new StationAttributeHolder(fob));

            FOBJumpValidity Jump(AEmpire jumper, HexIndex destination) => new FOBJumpValidator(new FOBJumpContext(fob, stats, world.Empires[1], jumper, alliance, destination,
                ContentType.None, null, false, false, null, null, new HexIndex[0], new SuperStructure[0], new SuperStructure[0], new MapHexModel[0])).IsValid();

            Assert.Equal(FOBJumpValidity.Valid, Jump(member, new HexIndex(3, 0)));
            Assert.Equal(FOBJumpValidity.OutOfRange, Jump(member, new HexIndex(6, 0)));
            Assert.Equal(FOBJumpValidity.PermissionRequired, Jump(world.AddEmpire(2), new HexIndex(3, 0)));
            // This is set only after the other cases, so none of them sees an active jump.
            fob.ActiveJumpRequest = new ForwardBaseJumpRequest();
            Assert.Equal(FOBJumpValidity.AlreadyJumping, Jump(member, new HexIndex(3, 0)));
        }

        [Fact]
        public void AllianceBuildStationChecksPermissionRoomJumpsAndTheForwardBaseLimit()
        {
            // Allows at most 2 running operations per type and 1 forward base.
            var (world, member, alliance, stats) = AllianceWorld(new Dictionary<Attrib, double> { [Attrib.ALLIANCE_MAX_OPERATIONS_PER_TYPE] = 2, [Attrib.FOB_MAX_COUNT] = 1 });
            var destination = new HexIndex(5, 0);
            var none = new List<AllianceBuildStationOperation>();

            MovementValidity Build(AEmpire empire, int running, IEnumerable<AStation> owned) =>
                new AllianceBuildStationValidator(empire, alliance, stats, running, destination, StationType.ForwardBase, none, owned).GetCreationValidity();

            // A null empire is reported before any other check.
            Assert.Equal(MovementValidity.CannotConstructWithoutAnAlliance, Build(null, 0, new AStation[0]));
            Assert.Equal(MovementValidity.PermissionsNeeded, Build(world.AddEmpire(2), 0, new AStation[0]));
            // 2 running operations already equal the limit of 2.
            Assert.Equal(MovementValidity.MaximumBuildMovementsReached, Build(member, 2, new AStation[0]));
            // IncomingJumps belongs to this world and the next case uses the same world, so the
            // jump is cleared after the check.
            world.IncomingJumps.Add(destination);
            Assert.Equal(MovementValidity.IncomingJumpAtDestination, Build(member, 0, new AStation[0]));
            world.IncomingJumps.Clear();
            // One owned forward base already reaches FOB_MAX_COUNT of 1.
            Assert.Equal(MovementValidity.CannotConstructMoreFOBs, Build(member, 0, new AStation[] { new ForwardBase() }));
        }

        [Fact]
        public void AllianceAssaultNeedsRoomForAnotherOperationAndThePermission()
        {
            // The assault limit is 2 + 1 extra = 3: 3 running → reached, 2 running → still valid.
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
            // A null station at the destination gives DestinationHasNoStation, even for the
            // leader.
            Assert.Equal(MovementValidity.DestinationHasNoStation, new AllianceAssaultValidator(leader, alliance, stats, 0, station.Position, null, null).GetCreationValidity());
        }
    }
}
