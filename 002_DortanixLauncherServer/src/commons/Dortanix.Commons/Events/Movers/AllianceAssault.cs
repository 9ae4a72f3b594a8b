/*
 * Builds and validates an assault launched as part of a scheduled alliance operation. Create
 * computes the formation's stats under the Assault movement context, builds the mover with empty
 * cargo and the scheduled operation id, and then sets up its combat units as attacker at the
 * target using the tactics the operation supplies rather than station tactics. When the assault
 * completes it returns with cargo.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Events.Movers;

[BsonIgnoreExtraElements]
public class AllianceAssault : ACombatMover, IAllianceMover
{
    /// <summary>
    /// Set only by the full constructor; a mover made with the parameterless constructor keeps 0.
    /// </summary>
    public int ScheduledAllianceOperationId { get; private set; }

    public override CombatType CombatType => CombatType.Assault;
    public override MovementType Type => MovementType.Assault;

    public AllianceAssault()
    {
    }

    public AllianceAssault(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference, int scheduleId, int targetStationId = -1)
        : base(formation, from, to, new Cargo(), targetStationId, speed, signalInterference)
    {
        this.ScheduledAllianceOperationId = scheduleId;
    }

    public override MovementValidity IsValidOnStart()
    {
        MovementValidity movementValidity = base.IsValidOnStart();
        // Adds no checks beyond those of the base mover.
        if (movementValidity != MovementValidity.Valid) return movementValidity;
        
        return MovementValidity.Valid;
    }

    public override IMover Return()
    {
        return new ReturnWithCargo(this);
    }

    public static AllianceAssault Create(Formation formation, HexIndex from, HexIndex to, int scheduleId, TacticContainer allianceOperationTactics, int targetStationId = -1)
    {
        FormationStats stats = _FleetEffectHelper.GetTempStats(formation);
        // The movement context is set before Speed is read, so speed and interference reflect
        // assault modifiers.
        stats.SetMovementContext(new MovementContext(MovementType.Assault));
        double speed = stats.Speed;
        double signalInterference = XFormationStats.GetMoverSignalInterference(stats, MovementType.Assault);

        // Departs from the given `from` hex rather than from the formation's position.
        AllianceAssault allianceAssault = new AllianceAssault(formation, from, to, speed, signalInterference, scheduleId, targetStationId);
        CombatContext combatContext = new CombatContext(MovementType.Assault, to, CombatRole.Attacker);
        // Combat units need the mover to exist first, and they reuse the same stats that produced
        // the speed.
        allianceAssault.SetupCombatUnits(stats, combatContext, allianceOperationTactics);
        return allianceAssault;
    }
}
