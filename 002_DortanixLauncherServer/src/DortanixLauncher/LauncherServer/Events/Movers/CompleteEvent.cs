/*
 * Base for movers that send a formation from a station its empire owns to a game event to complete
 * it. Each mover carries cargo, an escort modifier and a strength multiplier, all fixed when it is
 * built. Create looks up the event at the destination and hands off to the factory of the matching
 * subclass. CompleteMission.Create derives its values through GetCargo and
 * GetStationStrengthModifier. Subclass validity checks call this class's IsValidOnStart first,
 * which runs the cargo mover's base checks and then the owned-station check.
 */
using System;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Attributes.Calculators;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Managers.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Managers.GameEvents;
using Formation = Dortanix.Formation;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    [BsonKnownTypes(typeof(CompleteMission), typeof(CompleteStarMission))]
    public abstract class CompleteEvent : ACargoMover, IGameEventPerformer
    {
        /// <summary>
        /// Stored under the short element name "escrt"; with BsonIgnoreExtraElements, renaming it
        /// would leave the property unset for documents saved under the old name.
        /// </summary>
        [BsonElement("escrt")]
        public int EscortModifier { get; }

        [BsonElement("str")]
        public double StrengthMultiplier { get; }

        protected CompleteEvent() { }

        protected CompleteEvent(Formation formation, HexIndex from, HexIndex to,
            Cargo cargo, int escortModifier, double strengthMultiplier, double speed, double signalInterference,
            double speedBonus) : base(formation, from, to, cargo, speed, signalInterference, speedBonus)
        {
            EscortModifier = escortModifier;
            StrengthMultiplier = strengthMultiplier;
        }

        public override IMover Return() => new ReturnWithCargo(this);

        public static CompleteEvent Create(Formation formation, HexIndex destination)
        {
            // The formation's current position is used as the origin station hex. A missing event
            // throws ArgumentException, and any type other than Mission or StarMission reaches the
            // ArgumentOutOfRangeException below.
            var evt = GameEventManager.GetAt(destination);
            if (evt == null) throw new ArgumentException($"There is no game event present at {destination}");
            switch (evt.Type)
            {
                case GameEventType.Mission:
                    return CompleteMission.Create(formation, formation.Position, destination, evt as Mission);
                case GameEventType.StarMission:
                    return CompleteStarMission.Create(formation, formation.Position, destination, evt as StarMission);
            }

            throw new ArgumentOutOfRangeException();
        }

        public override MovementValidity IsValidOnStart()
        {
            var normalValidity = base.IsValidOnStart();
            if (normalValidity != MovementValidity.Valid) return normalValidity;
            var station = StationManager.At(Position);
            // With no station here, the null empire id never equals the formation's, so departing
            // from an empty hex fails the same way as departing from a foreign station.
            if (station?.EmpireId != Formation.EmpireId) return MovementValidity.MustDepartFromOwnedStation;
            return MovementValidity.Valid;
        }

        public static MovementType GetMovementType(GameEventType gameEventType)
        {
            switch (gameEventType)
            {
                case GameEventType.Mission:
                    return MovementType.CompleteMission;
                case GameEventType.StarMission:
                    return MovementType.CompleteStarMission;
                default:
                    throw new ArgumentOutOfRangeException(nameof(gameEventType), gameEventType, null);
            }
        }

        public static double GetStationStrengthModifier(AStation station, IPositionedGameEvent gameEvent)
        {
            if (station == null || gameEvent == null) return 1;
            // Only Mission events swap in a real attribute; every other type keeps the placeholder
            // key and yields a neutral 1, as a null station or event does.
            var attributeKey = Attrib.PLACEHOLDER_ATTRIBUTE;
            if (gameEvent.Type == GameEventType.Mission)
                attributeKey = Attrib.GE_MISSION_RECOMMENDED_TOTAL_MODIFIER;
            return attributeKey != Attrib.PLACEHOLDER_ATTRIBUTE ? _StationEffectHelper.GetTempStats(station).GetAttribute(attributeKey) : 1;
        }

        public static Cargo GetCargo(AStation originStation, IPositionedGameEvent gameEvent, double formationCapacity)
        {
            var cargoCapacity = formationCapacity;
            var cargoModifier = 1D;
            // Only a StarMission scales capacity by the origin station's cargo stat: capacity 500
            // with a stat of 1.2 gives cargo of 600. Any other event keeps the modifier at 1.
            if (gameEvent is StarMission)
            {
                cargoModifier = _StationEffectHelper.GetTempStats(originStation).GetAttribute(Attrib.STAT_FLEET_STARMISSION_CARGO);
            }

            var cargo = new Cargo(cargoCapacity * cargoModifier);

            return cargo;
        }
    }
}
