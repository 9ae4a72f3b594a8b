/*
 * Builds and validates a player's assault on another empire's station. Create computes stats under
 * the Assault context, starts the mover at the formation's position, and sets up combat units as
 * attacker using the tactics of the station at the given position. IsValidOnStart runs the base
 * checks and then the origin, destination and protection checks in a fixed order, returning the
 * first failure. A finished assault returns with cargo.
 */
using Dortanix.Attributes.Effects.Context;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Events.Movers;

[BsonIgnoreExtraElements]
public class Assault : ACombatMover
{
    /// <summary>
    /// Stored under the short key "nId".
    /// </summary>
    [BsonElement("nId")]
    public int NotificationId { get; set; }

    public Assault()
    {
    }

    public Assault(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference, int targetStationId = -1)
        : base(formation, from, to, new Cargo(), targetStationId, speed, signalInterference)
    {
    }

    [BsonIgnore]
    public override MovementType Type => MovementType.Assault;

    public override CombatType CombatType => CombatType.Assault;

    public override IMover Return()
    {
        return new ReturnWithCargo(this);
    }

    public override MovementValidity IsValidOnStart()
    {
        MovementValidity movementValidity = base.IsValidOnStart();
        if (movementValidity != MovementValidity.Valid) return movementValidity;

        // Gathers the origin and destination stations and empires once, for use by the checks
        // below.
        MoverInformation info = XMover.GetInformation(this, this.Formation);

        // Each check returns at once, so a missing origin station is reported before any
        // destination problem.
        if (info.StationAtOrigin == null) return MovementValidity.MustDepartFromOwnedStation;
        if (info.StationAtDestination == null) return MovementValidity.DestinationHasNoStation;
        if (info.IsOriginForeignToEmpire) return MovementValidity.CannotAttackFromThisLocation;
        if (info.IsDestinationPartOfEmpire) return MovementValidity.YouCannotAttackYourOwnStation;

        // A protected target is rejected first. A protected attacker may then attack only NPC
        // empires: a protected attacker against an NPC passes, while one against a player fails.
        bool isDestinationPlayerProtected = info.EmpireAtDestination.IsProtected();
        if (isDestinationPlayerProtected) return MovementValidity.TargetIsProtectedByESAProtection;

        bool isMoverPlayerProtected = info.EmpireMoving.IsProtected();

        if (isMoverPlayerProtected && !info.EmpireAtDestination.IsNpc())
            return MovementValidity.CannotAttackOtherPlayersWhileESAProtected;
        return MovementValidity.Valid;
    }



    public static Assault Create(Formation formation, HexIndex position, HexIndex targetPosition, int targetStationId = -1)
    {
        FormationStats stats = _FleetEffectHelper.GetTempStats(formation);
        stats.SetMovementContext(new MovementContext(MovementType.Assault));
        double speed = stats.Speed;
        double signalInterference = XFormationStats.GetMoverSignalInterference(stats, MovementType.Assault);
        // The mover starts at formation.Position, while the `position` argument is used only to
        // look up tactics.
        Assault assault = new Assault(formation, formation.Position, targetPosition, speed, signalInterference, targetStationId);
        CombatContext combatContext = new CombatContext(MovementType.Assault, targetPosition, CombatRole.Attacker);
        // The tactics come from whatever station stands at `position`.
        AStation standingOn = StationManager.At(position);
        TacticContainer tactics = TacticContainerAssembler.GetStationTactics(standingOn, CombatRules.Definitions);
        assault.SetupCombatUnits(stats, combatContext, tactics);
        return assault;
    }
}
