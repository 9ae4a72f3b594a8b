using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons;
using Dortanix.Commons.Board;
using Dortanix.Attributes;
using Dortanix.Attributes.Materials;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Tests.Rules
{
    /// <summary>
    /// Plays the game server for the rules: it holds players, empires, stations and fleets in lists and hands itself
    /// to the library's managers as their handler, the plainest one of each; the unit and attribute tables come from
    /// the definitions given.
    /// </summary>
    internal sealed class GameWorld : IPlayerHandler, IEmpireHandler, IStationHandler, IFleetHandler, IOutpostHandler,
        IAllianceHandler, ICoalitionHandler, IFleetEffectHandler, IFOBJumpHandler, IStationEffectHandler
    {
        /// <summary>
        /// Tests add and edit entities in these lists directly. Every handler lookup below reads
        /// them live, so changes made after construction are seen.
        /// </summary>
        public readonly List<Player> Players = new List<Player>();
        public readonly List<AEmpire> Empires = new List<AEmpire>();
        public readonly List<AStation> Stations = new List<AStation>();
        public readonly List<Fleet> Fleets = new List<Fleet>();
        public readonly List<Outpost> Outposts = new List<Outpost>();
        public readonly HashSet<HexIndex> IncomingJumps = new HashSet<HexIndex>();

        /// <summary>
        /// Each new world replaces the static tables and every manager handler, so the last world
        /// built wins. Tests that share them must not run in parallel.
        /// </summary>
        public GameWorld(params UnitDefinition[] units)
        {
            GameAttributes.Initialize(Enumerable.Empty<AttributeDefinition>());
            // Only the units passed in exist. A single threshold of 0 leaves fleets with one
            // experience level.
            UnitRules.Initialize(new UnitRuleDefinitions
            {
                Units = units.ToList(), StatProgression = new List<ScalingEffect>(), CardSlotConfiguration = Array.Empty<ICardSlot>(),
                FleetExperienceLevelThresholds = new[] { 0 }, StandardOperations = new List<Dortanix.Commons.Events.MovementType>(),
            });
            // A single empty cell type is defined, with Id 0.
            CellContentProperties.Init(new List<CellContentType> { new CellContentType { Id = 0, Type = ContentType.None, Name = "Empty" } });
            var map = new MapService(new MapModel());
            // The delegate returns the same map on every call, so state kept on it lasts for this
            // world.
            MapServiceDelegate.SetMapService(() => map);
            PlayerManager.AssignHandler(this);
            EmpireManager.AssignHandler(this);
            StationManager.AssignHandler(this);
            FleetManager.AssignHandler(this);
            OutpostManager.AssignHandler(this);
            AllianceManager.AssignHandler(this);
            CoalitionManager.AssignHandler(this);
            FleetEffectManager.AssignHandler(this);
            FOBJumpManager.AssignHandler(this);
            StationEffectManager.AssignHandler(this);
        }

        /// <summary>
        /// Fills the station rule table from definitions, as the game server does when it loads them.
        /// </summary>
        public static void InitializeStationRules(double[] influenceThresholds, List<ScalingAttribute> forwardBaseStats = null, params ICardSlot[] cardSlots)
        {
            // The constructor does not call this method, so tests that need station rules call it
            // themselves. A null forwardBaseStats becomes an empty list.
            StationRules.Initialize(new StationRuleDefinitions
            {
                InfluenceThresholds = influenceThresholds,
                CapitalStats = new List<ScalingAttribute>(), NormalStats = new List<ScalingAttribute>(), AllianceStationStats = new List<ScalingAttribute>(),
                ForwardBaseStats = forwardBaseStats ?? new List<ScalingAttribute>(), SuperStructureStats = new List<ScalingAttribute>(),
                CapitalInitialBuildings = new List<BuildingSlot>(), NormalInitialBuildings = new List<BuildingSlot>(), HurriedInitialBuildings = new List<BuildingSlot>(),
                AllianceInitialBuildings = new List<BuildingSlot>(), ForwardBaseInitialBuildings = new List<BuildingSlot>(), SuperStructureInitialBuildings = new List<BuildingSlot>(),
                SuperStructurePowerUps = new List<PowerUpDefinition>(), CardSlotConfiguration = cardSlots,
                CapitalStartingResources = new Resources(), NormalStartingResources = new Resources(),
            });
        }

        public Empire AddEmpire(int id, bool isNpc = false, int daysSinceJoining = 30)
        {
            // The player joined 30 days ago by default, which is well past the 7-day protection
            // period MoverTests sets. The id is cast to short, so it must fit that range.
            var player = new Player("Player " + id, isNpc) { Id = (short)id, DateJoined = StarTime.Now.AddDays(-daysSinceJoining) };
            Players.Add(player);
            // The empire shares the player's id, and GetByOwner relies on this by matching
            // PlayerId.
            var empire = new Empire(player) { Id = id };
            Empires.Add(empire);
            return empire;
        }

        public Station AddStation(int id, AEmpire empire, HexIndex position)
        {
            // Each station gets its own ResourceHandler so resources are never shared between
            // stations.
            var station = new Station { Id = id, EmpireId = empire.Id, Position = position, Name = "Station " + id, ResourceHandler = new ResourceHandler() };
            Stations.Add(station);
            return station;
        }

        public Fleet AddFleet(int id, AStation station, UnitType type, int count)
        {
            var fleet = new Fleet(station, type, count) { Id = id };
            Fleets.Add(fleet);
            return fleet;
        }

        /// <summary>
        /// Lookups return the first match, or null when none exists. Duplicate ids are not
        /// rejected, and the one added first shadows the later ones.
        /// </summary>
        Player IPlayerHandler.Number(short id) => Players.FirstOrDefault(p => p.Id == id);
        Player IPlayerHandler.Named(string playerName) => Players.FirstOrDefault(p => p.Name == playerName);
        IEnumerable<Player> IPlayerHandler.AllPlayers => Players;

        AEmpire IEmpireHandler.Get(int id) => Empires.FirstOrDefault(e => e.Id == id);
        Empire IEmpireHandler.GetByOwner(Player rule) => Empires.OfType<Empire>().FirstOrDefault(e => e.PlayerId == rule.Id);
        Empire IEmpireHandler.GetByOwner(short playerId) => Empires.OfType<Empire>().FirstOrDefault(e => e.PlayerId == playerId);
        /// <summary>
        /// The empire never has free freighters.
        /// </summary>
        int IEmpireHandler.AvailableFreighters(int empireId) => 0;

        IEnumerable<AStation> IStationHandler.GetStations() => Stations;
        IEnumerable<AStation> IStationHandler.GetRuledBy(int empireId) => Stations.Where(s => s.EmpireId == empireId);
        AStation IStationHandler.GetStation(int id) => Stations.FirstOrDefault(s => s.Id == id);
        /// <summary>
        /// If two stations share a hex, the one added first is returned.
        /// </summary>
        AStation IStationHandler.At(HexIndex position) => Stations.FirstOrDefault(s => s.Position == position);

        Fleet IFleetHandler.WithId(int id) => Fleets.FirstOrDefault(f => f.Id == id);
        IEnumerable<Fleet> IFleetHandler.GetFleetsAt(HexIndex pos) => Fleets.Where(f => f.Position == pos);
        IEnumerable<Fleet> IFleetHandler.GetFor(AEmpire empire) => Fleets.Where(f => f.EmpireId == empire.Id);
        IEnumerable<Fleet> IFleetHandler.GetFor(AStation station) => Fleets.Where(f => f.StationId == station.Id);

        Outpost IOutpostHandler.WithId(int id) => Outposts.FirstOrDefault(o => o.Id == id);
        Outpost IOutpostHandler.At(HexIndex pos) => Outposts.FirstOrDefault(o => o.Position == pos);
        IEnumerable<T> IOutpostHandler.All<T>() => Outposts.OfType<T>();
        IEnumerable<Outpost> IOutpostHandler.For(AStation station) => Outposts.Where(o => o.StationId == station.Id);

        /// <summary>
        /// Alliances and coalitions never exist here: every lookup gives null or an empty sequence,
        /// and every write is ignored.
        /// </summary>
        IEnumerable<Alliance> IAllianceHandler.GetAll() => Enumerable.Empty<Alliance>();
        Alliance IAllianceHandler.Get(int id) => null;
        Alliance IAllianceHandler.GetAllianceFor(Empire empire) => null;
        Alliance IAllianceHandler.GetAllianceFor(int empireId) => null;
        Alliance IAllianceHandler.WithName(string name) => null;
        void IAllianceHandler.SetAvailability(Empire leader, bool isOpenForApplications) { }
        void IAllianceHandler.Apply(Alliance alliance, Empire playerApplying, string messageTitle, string messageBody) { }
        void IAllianceHandler.CancelAllianceApplication(Alliance alliance, Empire playerApplying) { }

        IEnumerable<Coalition> ICoalitionHandler.GetAll() => Enumerable.Empty<Coalition>();
        Coalition ICoalitionHandler.Get(int id) => null;
        Coalition ICoalitionHandler.WithName(string name) => null;
        Coalition ICoalitionHandler.GetCoalitionFor(Alliance alliance) => null;
        Coalition ICoalitionHandler.GetCoalitionFor(int allianceId) => null;

        /// <summary>
        /// A new holder is built on each call, so no attributes are kept between calls, and effect
        /// updates are dropped.
        /// </summary>
        StationAttributeHolder IStationEffectHandler.GetStationAttributes(AStation station) => new StationAttributeHolder(station);
        void IStationEffectHandler.UpdateEffects(AStation station, EffectOrigin origin, IEnumerable<IEffect> effects) { }

        /// <summary>
        /// Only hexes a test adds to IncomingJumps report a jump.
        /// </summary>
        bool IFOBJumpHandler.HasIncomingJump(HexIndex position) => IncomingJumps.Contains(position);

        FleetAttributeHolder IFleetEffectHandler.GetFleetAttributes(Fleet fleet) => new FleetAttributeHolder(fleet);
        void IFleetEffectHandler.UpdateEffects(Fleet fleet, EffectOrigin origin, IEnumerable<IEffect> effects) { }
    }
}
