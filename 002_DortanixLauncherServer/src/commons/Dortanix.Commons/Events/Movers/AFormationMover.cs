/*
 * Represents a formation's movement across the board. It stores the fleet ids, the start and
 * destination hexes, the owning empire id, the speed parts and the signal interference, and
 * resolves the live Formation, Empire and stats through the managers whenever they are read.
 * Subclasses fix the movement Type and may override Return, Cancel and the validity checks. The
 * dated IsValidOnStart runs a travel-time check first and then falls through to the undated
 * checks. Adding or removing a fleet id drops the cached formation, so the next read rebuilds it
 * from FleetIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Attributes.Calculators;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Events.Movers;

/// <summary>
/// The known-types list lets the BSON serializer map a stored document back to the concrete mover
/// subclass.
/// </summary>
[BsonIgnoreExtraElements]
[BsonKnownTypesAttribute(typeof(Deployment),typeof(Assault), typeof(Raid), typeof(Scan), typeof(CompleteMission), typeof(CompleteStarMission), typeof(SabotageStation), typeof(BuildStation), typeof(BuildOutpost), typeof(OutpostUpgrade), typeof(ReturnMove), typeof(ReturnWithCargo), typeof(ACargoMover), typeof(CompleteEvent))]
public abstract class AFormationMover : IMover
{
    /// <summary>
    /// Formation cache, set by the full constructor and cleared by AddFleetId and RemoveFleetId.
    /// </summary>
    private Formation _formation;

    [BsonIgnore, IgnoreMember]
    private FormationStats _stats;

    public HashSet<int> FleetIds { get; set; }

    [BsonElement("position")]
    public HexIndex Position { get; set; }

    
    [BsonElement("destination")]
    public HexIndex Destination { get; set; }
    
    [BsonElement("eId")]
    public int EmpireId { get; set; }

    public double SpeedBonus { get; set; }

    public double BaseSpeed { get; set; }

    [JsonIgnore, IgnoreMember]
    public double Speed => BaseSpeed + SpeedBonus;

    public double SignalInterference { get; set; }

    public abstract MovementType Type { get; }

    protected AFormationMover()
    {
    }

    protected AFormationMover(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference, double speedBonus = 0)
    {
        // Copies the ids into a new set, so later additions and removals act on this mover's own
        // set, and duplicate ids collapse to one.
        this.FleetIds = new HashSet<int>(formation.GetFleetIds());
        // A formation with no empire is stored as empire id -1.
        this.EmpireId = (formation.EmpireId ?? -1);
        this._formation = formation;
        this.Position = from;
        this.Destination = to;
        this.BaseSpeed = speed;
        this.SpeedBonus = speedBonus;
        this.SignalInterference = signalInterference;
    }

    [IgnoreMember]
    public Empire Empire => (Empire) EmpireManager.Get(this.EmpireId);

    /// <summary>
    /// When the cache is empty, each read builds a new Formation from FleetManager.WithId for every
    /// id. The result is not stored back into the cache.
    /// </summary>
    public Formation Formation => this._formation ?? new Formation(this.FleetIds.Select(FleetManager.WithId));

    public void RemoveFleetId(int fleetId)
    {
        this.FleetIds.Remove(fleetId);
        // Clears the cache so Formation and Stats reflect the changed fleet set.
        this._formation = null;
    }

    public void AddFleetId(int fleetId)
    {
        this.FleetIds.Add(fleetId);
        this._formation = null;
    }

    public void SetBaseSpeed(double speed)
    {
        this.BaseSpeed = speed;
    }

    [BsonIgnore, IgnoreMember]
    public FormationStats Stats => Dortanix.Shared.Commons.Managers._FleetEffectHelper.GetTempStats(this.Formation);

    /// <summary>
    /// Returns BaseSpeed alone; SpeedBonus is added only by the Speed property.
    /// </summary>
    public virtual double GetSpeed()
    {
        return this.BaseSpeed;
    }

    /// <summary>
    /// Returns an alternative movement when this movemnent completes.
    /// </summary>
    public virtual IMover Return()
    {
        return null;
    }

    /// <summary>
    /// Returns an alternative movement if this movement is canceled
    /// </summary>
    public virtual IMover Cancel()
    {
        // By default a cancelled movement becomes a ReturnMove built from this mover.
        ReturnMove returnMove = new ReturnMove(this);
        return returnMove;
    }

    public virtual MovementValidity IsValidOnStart(DateTime? dateTime)
    {
        // The arrival check runs only when a deadline is given and BaseSpeed is positive. Travel
        // is estimated from the formation's current position to this mover's start hex, and a late
        // arrival fails before any other check.
        if (dateTime != null && BaseSpeed > 0)
        {
            TravelTimeResult travelTime = TravelTimeCalculator.GetEstimatedTravelTime(this.Empire, this, this.Formation.Position, this.Position);
            DateTime arrivalTime = travelTime.GetArrivalTime();
            if (arrivalTime > dateTime) return MovementValidity.WillNotArriveInTime;
        }

        return this.IsValidOnStart();
    }

    public virtual MovementValidity IsValidOnStart()
    {
        //You can't move if you have no fleets
        if (this.FleetIds.Count == 0) return MovementValidity.HasNoFleets;

        Formation formation = this.Formation;

        // Rejects the move if any fleet holds more units than the MaxCount in its own temporary
        // stats.
        if (formation.Fleets.Any(x => x.Count > _FleetEffectHelper.GetTempStats(x).MaxCount)) return MovementValidity.ExceedsFleetCarryCapacity;

        int empireId = this.EmpireId;
        AStation stationAtDestination = StationManager.At(this.Destination);

        //You can't move if you have a unit out of supply
        if (formation.Fleets.Any(x => x.OutOfSupply && (stationAtDestination == null || x.EmpireId != stationAtDestination.EmpireId)))
            return MovementValidity.FleetOutOfSupply;

        //You can't move into a sector with a star
        CellContentType cellType = this.Destination.GetHexContentType();
        if (cellType.Type == ContentType.Star) return MovementValidity.CannotMoveToSectorWithStar;

        // Every fleet must belong to the mover's empire.
        if (formation.Fleets.Any(x => x.EmpireId != empireId))
            return MovementValidity.MixedEmpires;

        return MovementValidity.Valid;
    }

    public virtual MovementValidity IsValidOnDeparture()
    {
        // By default departure repeats the start checks, while landing always passes.
        return this.IsValidOnStart();
    }

    public virtual MovementValidity IsValidOnLanding()
    {
        return MovementValidity.Valid;
    }
}
