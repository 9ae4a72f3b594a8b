/*
 * Sends builder fleets carrying resources to build their alliance's single station. Create costs
 * the build with the level-0 AllianceStation recipe and packs those resources as cargo within the
 * formation's cargo capacity. After the base checks, IsValidOnStart tests the destination first
 * (distance to a super structure, an incoming jump, nearby stars), then ownership of the departure
 * station, the alliance, any existing or in-progress alliance station, an active event, whether
 * the structure can be placed, an industrial fleet, and finally resources and cargo. It returns
 * the first failure. Completion returns with cargo only when HasReturn is set, while cancelling
 * always does. GameDay is passed to the structure validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects.Context;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Attributes.Materials;
using Dortanix.Commons.Board;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Managers.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Stations;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Events.Movers;

[BsonIgnoreExtraElements]
public class BuildAllianceStation : ACargoMover
{
    [BsonIgnore, IgnoreMember] 
    public override MovementType Type => MovementType.BuildAllianceStation;

    /// <summary>
    /// The alliance is resolved from AllianceId each time this property is read.
    /// </summary>
    [BsonIgnore, IgnoreMember]
    public Alliance Alliance => AllianceManager.GetAlliance(this.AllianceId);
    public int AllianceId { get; set; }
    
    public bool HasReturn { get; set; }

    public int? GameDay { get; set; }

    public BuildAllianceStation()
    {
    }

    public BuildAllianceStation(Formation formation, HexIndex from, HexIndex to, Cargo cargo, int allianceId, double speed,
        double signalInterference, int? gameDay = null, bool hasReturn = true) : base(formation, from, to, cargo, speed, signalInterference)
    {
        this.AllianceId = allianceId;
        this.HasReturn = hasReturn;
        this.GameDay = gameDay;
    }

    public override IMover Return()
    {
        // When HasReturn is false, completion produces no follow-up movement.
        return this.HasReturn ? new ReturnWithCargo(this) : null;
    }

    public override IMover Cancel()
    {
        // Cancelling returns with cargo regardless of HasReturn.
        return new ReturnWithCargo(this);
    }

    public override MovementValidity IsValidOnStart()
    {
        MovementValidity movementValidity = base.IsValidOnStart();
        if (movementValidity != MovementValidity.Valid) return movementValidity;

        //You can't move if you don't have standing on a starr fleet
        AStation standingOn = StationManager.At(Position);
        
        Cell destinationCell = Cell.At(Destination);

        //You can't build too close to a super structure
        MapSectorModel sectorAtDestination = MapServiceDelegate.GetSectorAt(destinationCell.Position);
        // Sectors with no model skip the super-structure check.
        if (sectorAtDestination != null)
        {
            // A strictly smaller distance blocks the build: with a minimum of 5, a distance of 4
            // fails and a distance of 5 passes.
            bool tooCloseToSuperStructure = sectorAtDestination.SuperStructureLocation.HasValue && destinationCell.Position.DistanceTo(sectorAtDestination.SuperStructureLocation.Value) < StationRules.Current.AllianceStationMinDistanceFromSuperStructure;
            if (tooCloseToSuperStructure)
            {
                return MovementValidity.TooCloseToSuperStructure;
            }
        }

        //Check if there is an incoming jump
        if (FOBJumpManager.HasIncomingJump(this.Destination))
        {
            // Fails if a jump is already heading for the destination hex.
            return MovementValidity.IncomingJumpAtDestination;
        }

        //Check that there are no star systems within range.
        int maxRadius = CellContentProperties.GetContentTypes().Max(c => c.NoBuildRadius);

        // The search area uses the largest no-build radius of any content type so that every
        // blocking star is fetched; each star is then tested against its own radius. For example,
        // a star with radius 2 at distance 3 does not block.
        IEnumerable<MapHexModel> stars = MapServiceDelegate.GetStarsInArea(this.Destination.GetArea(maxRadius));
        bool hasStarsInRange = stars.Any(s => s.Position.DistanceTo(Destination) <= s.ContentType.NoBuildRadius);

        //You can't build too close to a star sector
        if (hasStarsInRange)
        {
            return MovementValidity.TooCloseToStar;
        }

        // The departure station must exist and belong to the formation's empire. This check runs
        // after the location checks.
        if (standingOn == null || standingOn.Empire != Formation.Empire)
        {
            return MovementValidity.MustDepartFromOwnedStation;
        }

        if (Alliance == null) return MovementValidity.CannotConstructWithoutAnAlliance;

        // Any station already held by the alliance's empire blocks a second one.
        AStation existingAllianceStation = this.Alliance.Empire.Stations.FirstOrDefault();
        if (existingAllianceStation != null) return MovementValidity.CannotConstructMoreThanOneAllianceStation;

        // Counts BuildAllianceStation movements across every member empire, so a build in flight
        // by any member blocks this one.
        int buildMovements = this.Alliance.GetAllEmpires().SelectMany(e => MovementEventManager.GetMovementEventsOwnedBy(e.Id))
            .Count(m => m.Mover is BuildAllianceStation);

        if (buildMovements > 0) return MovementValidity.AllianceStationIsAlreadyBeingBuilt;

        IPositionedGameEvent gameEvent = GameEventManager.GetAt(Destination, Formation.Empire as Dortanix.Entities.Empires.Empire);

        // Only an active event at the destination blocks the build; an event in any other state
        // does not.
        if (gameEvent != null && gameEvent.State == GameEventState.Active)
        {
            return MovementValidity.CannotConstructOnAnActiveEvent;
        }

        //Check that the station can be placed at the location
        StructureValidator validator = new StructureValidator();

        // GameDay lets the validator judge placement for a specific day when one is given.
        if (!validator.CanBePlacedOn(StructureType.AllianceStation, Destination, Formation.Empire, GameDay))
        {
            return MovementValidity.DestinationIncompatible;
        }

        if (this.Formation.Fleets.All(u => u.Type != UnitType.Industrial))
        {
            return MovementValidity.IndustrialFleetIsRequiredToCompleteConstruction;
        }

        if (!standingOn.Affords(Cargo.Resources)) return MovementValidity.InsufficientResources;

        if (Cargo.IsInsufficient)
        {
            return MovementValidity.InsufficientCargoCapacity;
        }
        
        return MovementValidity.Valid;
    }

    public static BuildAllianceStation Create(Formation builders, HexIndex destination, int? gameDay = null, bool hasReturn = true)
    {
        FormationStats stats = _FleetEffectHelper.GetTempStats(builders);
        stats.SetMovementContext(new MovementContext(MovementType.BuildAllianceStation));
        double speed = stats.Speed;
        double signalInterference = XFormationStats.GetMoverSignalInterference(stats, MovementType.BuildAllianceStation);

        //AllianceStation Resources
        Recipe alStationRecipe = StationRules.GetRecipe(0, StationType.AllianceStation);

        // Alliance id is -1 when the builders have no empire or alliance; the Alliance check in
        // IsValidOnStart then decides.
        int allianceId = builders.Empire?.Alliance?.Id ?? -1;
        // The committed resources are the full cost of the level-0 alliance station recipe.
        DynamicResource committedResources = alStationRecipe.GetResourceCost();
        Cargo cargo = new Cargo(stats.CargoCapacity, committedResources);
        // The mover departs from the builders' current position.
        BuildAllianceStation buildAllianceStation = new BuildAllianceStation(builders, builders.Position, destination, cargo, allianceId, speed, signalInterference, gameDay, hasReturn);
        return buildAllianceStation;
    }
}
