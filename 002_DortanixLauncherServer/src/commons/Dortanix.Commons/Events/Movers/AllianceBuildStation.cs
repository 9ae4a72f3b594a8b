/*
 * Sends builder fleets carrying committed resources to build a station as part of a scheduled
 * alliance operation. Create computes stats under the BuildAllianceStation context, sizes the
 * cargo from the formation's cargo capacity, and starts from the builders' current position.
 * IsValidOnStart adds station, resource and fleet checks after the base checks. Departure is
 * always accepted, so those checks run only at start. Both completing and cancelling produce a
 * return carrying cargo.
 */
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.Materials;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Managers;
namespace Dortanix.Commons.Events.Movers;

[BsonIgnoreExtraElements]
public class AllianceBuildStation : ACargoMover, IAllianceMover
{
    public bool HasReturn { get; private set; }
    public int AllianceId { get; private set; }
    public int ScheduledAllianceOperationId { get; private set; }
    public StationType StationTypeToBuild { get; private set;}
    public override MovementType Type => MovementType.BuildAllianceStation;

    public AllianceBuildStation(Formation formation, HexIndex from, HexIndex to, Cargo cargo, int allianceId, double speed,
        double signalInterference, int scheduledId, StationType stationType, bool hasReturn = true) : base(formation, from, to,
        cargo, speed, signalInterference)
    {
        this.AllianceId = allianceId;
        this.ScheduledAllianceOperationId = scheduledId;
        this.StationTypeToBuild = stationType;
        this.HasReturn = hasReturn;
    }

    public static AllianceBuildStation Create(Formation builders, HexIndex destination, int scheduledId, StationType stationType, DynamicResource committedResources, bool hasReturn = true)
    {
        FormationStats stats = _FleetEffectHelper.GetTempStats(builders);
        stats.SetMovementContext(new MovementContext(MovementType.BuildAllianceStation));
        double speed = stats.Speed;
        double signalInterference = XFormationStats.GetMoverSignalInterference(stats, MovementType.BuildAllianceStation);

        // Alliance id is -1 when the builders have no empire or that empire has no alliance.
        int allianceId = builders.Empire?.Alliance?.Id ?? -1;

        // The cargo pairs the formation's capacity with the resources committed by the caller.
        Cargo cargo = new Cargo(stats.CargoCapacity, committedResources);
        AllianceBuildStation alliancebuildStation = new AllianceBuildStation(builders, builders.Position, destination, cargo, allianceId, speed, signalInterference, scheduledId, stationType, hasReturn);
        return alliancebuildStation;
    }

    public override MovementValidity IsValidOnStart()
    {
        MovementValidity movementValidity = base.IsValidOnStart();
        if (movementValidity != MovementValidity.Valid) return movementValidity;

        //You can't move if you don't have standing on a starr fleet
        AStation standingOn = StationManager.At(this.Position);

        // A station must be present at the starting hex.
        if (standingOn == null) return MovementValidity.MustDepartFromOwnedStation;

        // A commitment totalling zero or less fails with the cargo-capacity code.
        if (this.Cargo.Resources.Total <= 0) return MovementValidity.InsufficientCargoCapacity;

        // The station at the start must be able to afford the committed resources.
        if (!standingOn.Affords(this.Cargo.Resources))
        {
            return MovementValidity.InsufficientResources;
        }

        if (this.Cargo.IsInsufficient) return MovementValidity.InsufficientCargoCapacity;

        //Check that there are industrial fleets
        if (!this.Formation.Fleets.Any(x => x.Type.Role() == UnitRole.IndustrialFleets))
        {
            return MovementValidity.IndustrialFleetIsRequiredToConstructStation;
        }
        
        return MovementValidity.Valid;
    }

    public override MovementValidity IsValidOnDeparture()
    {
        // Skips every check at departure, including the base checks.
        return MovementValidity.Valid;
    }

    public override IMover Return()
    {
        return new ReturnWithCargo(this);
    }

    public override IMover Cancel()
    {
        // Cancelling gives the same return-with-cargo movement as completing.
        return this.Return();
    }
}
