/*
 * Mover that sends a formation made only of industrial fleets from an owned station to a
 * StarMission event. Unlike CompleteMission, Create sizes cargo from the formation's plasma cargo
 * times the station's star mission cargo stat. It also fixes the strength multiplier at 1 and
 * passes no speed bonus. IsValidOnStart adds a fleet-type check and an arrival-time check to the
 * shared event checks.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes.Calculators;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Managers.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Managers.GameEvents;
using Formation = Dortanix.Formation;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class CompleteStarMission : CompleteEvent
    {
        public CompleteStarMission()
        {
        }

        public CompleteStarMission(Formation formation, HexIndex from, HexIndex to, Cargo cargo,
            int escortModifier, double strengthMultiplier, double speed, double signalInterference) : base(formation,
            from, to, cargo, escortModifier, strengthMultiplier, speed, signalInterference, 0)
        {
        }

        [BsonIgnore] public override MovementType Type => MovementType.CompleteStarMission;

        public override MovementValidity IsValidOnStart()
        {
            var normalValidity = base.IsValidOnStart();
            if (normalValidity != MovementValidity.Valid) return normalValidity;
            // The first failure wins. The event must exist for this empire and be active, and
            // every fleet must be industrial. No other CompleteStarMission of the same empire may
            // be heading there. The requirements must be met before travel time is estimated.
            var es = StarMissionManager.GetAtFor(Destination, Empire);
            if (es == null)
            {
                return MovementValidity.ThereIsNoEventAtTheDesignatedLocation;
            }

            if (es.State != GameEventState.Active)
            {
                return MovementValidity.EventMustBeActiveToBeAbleToCompleteIt;
            }

            if (Formation.Fleets.Any(f => f.Type != UnitType.Industrial))
            {
                return MovementValidity.OnlyIndustrialFleetsCanHarvestSolarFlares;
            }

            var otherEventsInProgress = MovementEventManager.GetMovementEventsTo(Destination)
                .Select(x => x.Mover).OfType<CompleteStarMission>().Any(x => x.Empire == Empire);
            if (otherEventsInProgress)
            {
                return MovementValidity.EventIsAlreadyBeingCompleted;
            }

            if (!es.FulfillsRequirements(this)) return MovementValidity.EventRequirementsAreNotFulfilled;
            // The estimate runs from the formation's position to the event's own position.
            // Arriving later than the event's TimerEnd rejects the move, while arriving exactly at
            // TimerEnd is still accepted.
            if (TravelTimeCalculator.GetEstimatedTravelTime(Empire, this, Formation.Position, es.Position, 0).GetArrivalTime() > es.TimerEnd) return MovementValidity.WillNotArriveInTime;

            return MovementValidity.Valid;
        }


        public static CompleteStarMission Create(Formation formation, HexIndex originHex, HexIndex missionPosition,
            StarMission gameEvent = null)
        {
            var movementContext = new MovementContext(MovementType.CompleteStarMission);

            var formationStats = _FleetEffectHelper.GetTempStats(formation);
            formationStats.SetMovementContext(movementContext);

            // Stats and cargo come from the station at originHex, while the mover itself starts
            // from formation.Position.
            var station = StationManager.At(originHex);
            if (station == null)
                throw new System.ArgumentException(
                    $"There is no station at {originHex} and therefore the selected fleets cannot do this operation.");
            var stationEffects = _StationEffectHelper.GetTempStats(station);

            double cargoModifier = stationEffects.GetAttribute(Attrib.STAT_FLEET_STARMISSION_CARGO);
            double cargoCapacity = formationStats.PlasmaCargo;
            // For example, plasma cargo 400 with a cargo stat of 1.5 yields cargo of 600.
            var cargo = new Cargo(cargoCapacity * cargoModifier);


            // Truncated toward zero by the cast, as in CompleteMission.
            var escortModifier = (int)stationEffects.GetAttribute(Attrib.GE_REQUIRED_ESCORT_MODIFIER);

            double fleetSpeed = formationStats.Speed;

            var fleetSignalInterference =
                XFormationStats.GetMoverSignalInterference(formationStats, MovementType.CompleteStarMission);

            var movingFleet = new CompleteStarMission(formation, formation.Position,
                missionPosition, cargo, escortModifier, 1, fleetSpeed, fleetSignalInterference);

            return movingFleet;
        }
    }
}
