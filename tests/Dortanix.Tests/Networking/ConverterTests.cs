using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Detection;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Outposts.FixedOutposts;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Tests.Rules;
using MessagePack;
using MessagePack.Resolvers;
using Xunit;

namespace Dortanix.Tests.Networking
{
    [Collection("Game world")]
    public class ConverterTests
    {
        /// <summary>
        /// Generated formatters take priority over the standard resolver for types that have both.
        /// </summary>
        private static readonly MessagePackSerializerOptions Options =
            MessagePackSerializerOptions.Standard.WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, StandardResolver.Instance));

        [Fact]
        public void EmpireGoesToItsDataModelAndBack()
        {
            var empire = new Empire { Id = 3, EmpireName = "Vega", PlayerId = 7, CapitalId = 101, IsActive = true, SectorId = 2, InfrastructurePointsSpent = 12.5 };

            // Called through the AEmpire base type, so the base conversion must still produce the
            // concrete model.
            var model = ((AEmpire)empire).ToModel();
            var back = (Empire)model.ToEntity();

            Assert.IsType<EmpireDataModel>(model);
            // PlayerId is a short on the entity, hence the cast in the expected tuple.
            Assert.Equal((3, "Vega", (short)7, 101, true, 2, 12.5), (back.Id, back.EmpireName, back.PlayerId, back.CapitalId, back.IsActive, back.SectorId, back.InfrastructurePointsSpent));
            var union = MessagePackSerializer.Serialize<AEmpireDataModel>(model, Options);
            // Only the leading bytes are checked. They hold the union header that selects
            // EmpireDataModel, so changing its key breaks any reader of the old one.
            Assert.Equal(new byte[] { 0x92, 0x00 }, union.Take(2).ToArray());
        }

        [Fact]
        public void AllianceEmpireKeepsTheInfrastructureItSpent()
        {
            var empire = new AllianceEmpire { Id = 9, EmpireName = "Concord", AllianceId = 4, InfrastructurePointsSpent = 12.5, CompanyCount = 3 };

            var back = (AllianceEmpire)((AEmpire)empire).ToModel().ToEntity();

            // .Value requires AllianceId to come back set.
            Assert.Equal((9, "Concord", 4, 12.5, 3), (back.Id, back.EmpireName, back.AllianceId.Value, back.InfrastructurePointsSpent, back.CompanyCount));
        }

        [Fact]
        public void PlayerGoesToItsDataModelAndBack()
        {
            var player = new Player("Nova", false) { Id = 42, DateJoined = new DateTime(2026, 11, 1, 0, 0, 0, DateTimeKind.Utc) };

            var back = PlayerDataModelConverter.ToEntityFunc(PlayerDataModelConverter.ToModelFunc(player));

            Assert.Equal((player.Id, player.Name, player.GlobalId, player.IsNpc, player.DateJoined), (back.Id, back.Name, back.GlobalId, back.IsNpc, back.DateJoined));
        }

        [Fact]
        public void NpcStationKeepsItsTemplateAndGarrison()
        {
            var station = new NpcStation { Id = 55, EmpireId = 2, Name = "Raider Den", TemplateId = 4, ResourceHandler = new GamePieces.Structures.ResourceHandler() };
            station.Units[UnitType.LightDefense] = new Unit(UnitType.LightDefense, 2, 55, 20);

            var model = new StationDataModel(station);
            var back = model.GetStation();

            // The model keeps a count per unit type. GetStation rebuilds the Unit objects and
            // picks NpcStation from StationType.
            Assert.Equal((StationDataModelType.NPCStation, 4, 20), (model.StationType, model.NPC_TemplateId, model.Units[UnitType.LightDefense]));
            Assert.Equal((55, 4, 20), (back.Id, Assert.IsType<NpcStation>(back).TemplateId, back.Units[UnitType.LightDefense].Count));
        }

        [Fact]
        public void OutpostComesBackAsItsType()
        {
            var scanner = new OutpostDataModel { Type = OutpostType.Scanner, Id = 8, Level = 3, StationId = 10, EmpireId = 1, Position = new HexIndex(1, 2) };

            var outpost = Assert.IsType<Scanner>(scanner.AsOutpost());

            Assert.Equal((8, 3, 10, new HexIndex(1, 2)), (outpost.Id, outpost.Level, outpost.StationId, outpost.Position));
            // An observed outpost comes back as ObservedOutpost, carrying the visibility it was
            // seen at.
            Assert.Equal(Visibility.Partial, Assert.IsType<ObservedOutpost>(new OutpostDataModel { Type = OutpostType.Scanner, IsObservedOutpost = true, Visibility = Visibility.Partial }.AsOutpost()).VisionState);
            // Without a Visibility an observed outpost can't be rebuilt, and the conversion
            // throws.
            Assert.Throws<InvalidOperationException>(() => new OutpostDataModel { Type = OutpostType.Scanner, IsObservedOutpost = true }.AsOutpost());
        }

        [Fact]
        public void MovementIsFlattenedAndRebuiltWithItsFleets()
        {
            var world = new GameWorld(new UnitDefinition { Type = UnitType.HeavyAssault, Name = "Heavy Assault" });
            var station = world.AddStation(10, world.AddEmpire(1), HexIndex.Zero);
            var fleets = new[] { world.AddFleet(12, station, UnitType.HeavyAssault, 5), world.AddFleet(13, station, UnitType.HeavyAssault, 5) };
            var movement = new MovementEvent { Id = 10, EmpireId = 1, Speed = 1.5, Mover = new Assault(new Formation(fleets), HexIndex.Zero, new HexIndex(4, 0), 1.5, 0) };

            var model = movement.AsDataModel();
            // The model holds fleet ids only, and the lookup resolves them back to this world's
            // fleets.
            var back = model.AsMovement(id => world.Fleets.Single(f => f.Id == id));

            Assert.Equal((MovementType.Assault, 1.5), (model.Type, model.BaseSpeed));
            // Ids are sorted first because their order in the model is not part of what is
            // checked.
            Assert.Equal(new[] { 12, 13 }, model.FleetIds.OrderBy(i => i));
            Assert.Equal(new[] { 12, 13 }, Assert.IsType<Assault>(back.Mover).FleetIds.OrderBy(i => i));
            Assert.Equal(new HexIndex(4, 0), back.Mover.Destination);

            // The same model is retyped to check that GetMover builds each mover kind from the
            // fields that kind reads.
            model.Type = MovementType.BuildStation;
            model.CargoSpace = 100;
            model.StationTypeToBuild = StationType.Normal;
            model.HasReturn = false;
            Assert.IsType<BuildStation>(model.GetMover(id => world.Fleets.Single(f => f.Id == id)));

            model.Type = MovementType.Raid;
            model.BaseSpeed = 2;
            model.SignalInterference = 0.25;
            var raid = Assert.IsType<Raid>(model.GetMover(id => world.Fleets.Single(f => f.Id == id)));
            // SignalInterference comes back as set, and RaidSpeedMultiplier comes back as 1.0 with
            // BaseSpeed 2.
            Assert.Equal((0.25, 1.0), (raid.SignalInterference, raid.RaidSpeedMultiplier));
        }

        [Fact]
        public void ProductionRequestIsFlattenedForTheClient()
        {
            var id = Guid.NewGuid();
            var request = new UnitProductionRequest { Id = id, StationId = 10, RallyPointStationId = 11, UnitType = UnitType.HeavyAssault, Amount = 25, AmountDelivered = 5, CostForOne = new DynamicResource(0, 10, 5, 1), DurationForOne = TimeSpan.FromMinutes(3) };

            var model = request.AsDataModel();
            // A full MessagePack round trip, so every field must keep its key and type on the
            // wire.
            var back = MessagePackSerializer.Deserialize<UnitProductionDataModel>(MessagePackSerializer.Serialize(model, Options), Options);

            Assert.Equal((id, 10, 11, UnitType.HeavyAssault, 25, 5, new DynamicResource(0, 10, 5, 1), TimeSpan.FromMinutes(3)),
                (back.Id, back.StationId, back.RallyPointStationId, back.UnitType, back.Amount, back.AmountDelivered, back.CostForOne, back.DurationForOne));
        }

        [Fact]
        public void BindingModelsAndResultsOnTheWire()
        {
            // GameActionResult<T> is a concrete class marked [Union], which StandardResolver's union resolver refuses;
            // its generated formatters are absent, so the object resolver writes it by its [Key]s.
            var results = MessagePackSerializerOptions.Standard.WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, DynamicObjectResolver.Instance, StandardResolver.Instance));
            // These bytes pin the exact wire form, so a change to a [Key], member order or member
            // type shows up here.
            Assert.Equal(new byte[] { 0x91, 0x05 }, MessagePackSerializer.Serialize(new CancelMovementBindingModel { MovementId = 5 }, Options));
            Assert.Equal(new byte[] { 0x94, 0xc0, 0xc3, 0xc0, 0x07 }, MessagePackSerializer.Serialize(new GameActionResult<int> { IsSuccess = true, Content = 7 }, results));
            Assert.Equal(Convert.FromHexString("9303A24869A94C6574206D6520696E"), MessagePackSerializer.Serialize(new AllianceSendApplicationBindingModel { AllianceId = 3, MessageTitle = "Hi", MessageBody = "Let me in" }, Options));
            Assert.Equal(new byte[] { 0x92, 0xc3, 0x08 }, MessagePackSerializer.Serialize(new BlockPlayerResponse { IsBlockStatusChange = true, CurrentBlockStatus = BlockStatusResult.Blocked }, Options));
            // Reading the same bytes back shows the object resolver works in both directions.
            var result = MessagePackSerializer.Deserialize<GameActionResult<int>>(new byte[] { 0x94, 0xc0, 0xc3, 0xc0, 0x07 }, results);
            Assert.Equal((true, 7), (result.IsSuccess, result.Content));
        }
    }
}
