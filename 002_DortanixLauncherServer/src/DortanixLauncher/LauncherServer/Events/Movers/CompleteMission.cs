/*
 * Mover that takes a formation from an owned station to a Mission event visible to its empire.
 * Create derives cargo, escort modifier, strength multiplier, speed and signal interference from
 * the formation's and the station's temporary stats. It sets the movement context before reading
 * any formation stat. IsValidOnStart stacks mission-specific checks on top of the shared
 * owned-station check.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Managers.Events;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Managers.GameEvents;
using Formation = Dortanix.Formation;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class CompleteMission : CompleteEvent
    {
        public CompleteMission() { }

        public CompleteMission(Formation formation, HexIndex from, HexIndex to, Cargo cargo, int escortModifier,
            double strengthMultiplier, double speed,
            double signalInterference,
            double speedBonus) : base(formation, from, to, cargo, escortModifier, strengthMultiplier, speed,
            signalInterference, speedBonus)
        {
        }

        [BsonIgnore] public override MovementType Type => MovementType.CompleteMission;

        public override MovementValidity IsValidOnStart()
        {
            var normalValidity = base.IsValidOnStart();
            if (normalValidity != MovementValidity.Valid) return normalValidity;
            // Checks run in order and the first failure is returned. The event must exist for this
            // empire and be active. No other CompleteMission from the same empire may already be
            // heading to it. It must pass the event's own validator.
            var es = MissionManager.GetAtFor(Destination, Empire);
            if (es == null)
            {
                return MovementValidity.ThereIsNoEventAtTheDesignatedLocation;
            }

            if (es.State != GameEventState.Active)
            {
                return MovementValidity.EventMustBeActiveToBeAbleToCompleteIt;
            }

            var otherEventsInProgress = MovementEventManager.GetMovementEventsTo(Destination)
                .Select(x => x.Mover).OfType<CompleteMission>().Any(x => x.EmpireId == Empire.Id);
            if (otherEventsInProgress)
            {
                return MovementValidity.EventIsAlreadyBeingCompleted;
            }

            if (!es.Validator.FulfillsRequirements(this)) return MovementValidity.EventRequirementsAreNotFulfilled;
            return MovementValidity.Valid;
        }


        public static CompleteMission Create(Formation formation, HexIndex stationPosition, HexIndex missionPosition,
            Mission gameEvent = null, double speedBonus = 0)
        {
            var empire = formation.Empire;

            // When no event is passed in, it is looked up at the mission hex for the formation's
            // empire.
            gameEvent ??= MissionManager.GetAtFor(missionPosition, empire as Dortanix.Entities.Empires.Empire);

            var movementContext = new MovementContext(MovementType.CompleteMission);

            var formationStats = _FleetEffectHelper.GetTempStats(formation);
            // The context is set before CargoCapacity, MissionEventStrengthModifier, Speed and
            // signal interference are read, so every read below sees it.
            formationStats.SetMovementContext(movementContext);

            var station = StationManager.At(stationPosition);
            if (station == null)
                throw new System.ArgumentException(
                    $"There is no station at {formation.Position} and therefore the selected fleets cannot do this operation.");
            var stationEffects = _StationEffectHelper.GetTempStats(station);

            var cargo = GetCargo(station, gameEvent, formationStats.CargoCapacity);

            // The cast truncates the station attribute toward zero, so 2.7 becomes an escort
            // modifier of 2.
            var escortModifier = (int)stationEffects.GetAttribute(Attrib.GE_REQUIRED_ESCORT_MODIFIER);

            var stationModifier = GetStationStrengthModifier(station, gameEvent);
            var formationModifier = formationStats.MissionEventStrengthModifier;
            // The two modifiers are added, not multiplied: a station modifier of 1.2 and a
            // formation modifier of 0.1 give a strength multiplier of 1.3.
            var strengthMultiplier = stationModifier + formationModifier;

            double fleetSpeed = formationStats.Speed;

            var fleetSignalInterference =
                XFormationStats.GetMoverSignalInterference(formationStats, MovementType.CompleteMission);

            var movingFleet = new CompleteMission(formation, formation.Position,
                missionPosition, cargo, escortModifier, strengthMultiplier, fleetSpeed,
                fleetSignalInterference, speedBonus);

            return movingFleet;
        }
    }
}
