/*
 * Models a fleet as a Unit with a name, position, level, experience, favorite flag and cards
 * attached by slot, all stored as BSON elements. Its owning empire is looked up by EmpireId rather
 * than through the supplying station. Card handling goes through a FleetCardContainer that is
 * created on demand. AsObservedBy gives other empires a reduced copy for fog of war. Formation
 * groups fleets, reports a shared position only when all of them agree, and round-trips through
 * BSON bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.GamePieces.Structures;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Commons.Rules;
using Dortanix.Attributes.Effects;

namespace Dortanix
{
    [BsonIgnoreExtraElements]
    public class Fleet : Unit
    {
        /// <summary>
        /// Not persisted; it is built in the parameterless constructor or lazily by Cards.
        /// </summary>
        [BsonIgnore]
        private FleetCardContainer _cardContainer;

        [BsonElement]
        public string Name
        {
            get; set;
        }

        [BsonElement]
        public double Experience
        {
            get; set;
        }

        [BsonElement]
        public HexIndex Position
        {
            get; set;
        }

        [BsonElement]
        public int Level
        {
            get; set;
        }

        [BsonElement]
        public Dictionary<Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, Attributes.Cards.AttachedCard> AttachedCardsBySlot
        {
            get; set;
        }

        [BsonElement]
        public bool IsFavorite
        {
            get; set;
        }

        public Fleet()
        {
            _cardContainer = new FleetCardContainer(this);
            Level = 0;
            AttachedCardsBySlot = new Dictionary<Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, Attributes.Cards.AttachedCard>();
        }

        /// <summary>
        /// Takes owner, station id and position from the station, so the fleet starts where its
        /// station is.
        /// </summary>
        public Fleet(Entities.Stations.AStation station, UnitType type, int amount, string name = null) : this(station.EmpireId, station.Id, station.Position, type, amount, name)
        {

        }

        public Fleet(int empireId, int stationId, HexIndex position, UnitType type, int amount, string name = null) : base(type, empireId, stationId, amount)
        {
            Position = position;
            // Without a name, the type definition's name gets " Fleet" appended, e.g. a definition
            // named "Scout" yields "Scout Fleet".
            Name = name ?? UnitRules.GetDefinition(type).Name + " Fleet";
            AttachedCardsBySlot = new Dictionary<Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, Attributes.Cards.AttachedCard>();
        }

        public void SetPosition(HexIndex toPosition)
        {
            Position = toPosition;
        }

        public void SetFavorite(bool isFavorite)
        {
            IsFavorite = isFavorite;
        }

        [BsonIgnore]
        [MessagePack.IgnoreMember]
        public override Entities.Empires.AEmpire Empire => EmpireManager.Get(EmpireId);

        [BsonIgnore]
        [MessagePack.IgnoreMember]
        public Player Owner => (Empire as Entities.Empires.Empire)?.Player;

        /// <summary>
        /// Replaces the card container; Cards returns this one from then on, unless null is passed,
        /// in which case Cards builds a fresh one.
        /// </summary>
        public void SetCardHolder(FleetCardContainer container)
        {
            _cardContainer = container;
        }

        /// <summary>
        /// Creates and caches a container on first use, so fleets made by the parameterized
        /// constructors still get one.
        /// </summary>
        [BsonIgnore]
        public virtual FleetCardContainer Cards => _cardContainer ?? (_cardContainer = new FleetCardContainer(this));

        public void SetName(string fleetName)
        {
            Name = fleetName;
        }


        public void SetLevelAndExperience(int level, int xpToSet)
        {
            Level = level;

            // A negative xpToSet updates only the level and keeps the current experience.
            if (xpToSet >= 0)
            {
                Experience = xpToSet;
            }

        }

        /// <summary>
        /// Returns the unit of the same type held by the station at this fleet's position, or null
        /// when no station is there.
        /// </summary>
        [BsonIgnore]
        public Unit GarrisonCounterpart
        {
            get
            {
                var station = StationManager.At(Position);
                if (station != null)
                    return station.GetUnit(Type);

                return null;
            }
        }

        [BsonIgnore]
        public FleetLevelTermType LevelTerm => (FleetLevelTermType)Level;

        #region Fog of War Methods

        public Fleet AsObservedBy(Entities.Empires.AEmpire observer) => AsObservedBy(observer.Id);
        /// <summary>
        /// The owner gets this same instance. Any other empire gets a new Fleet carrying identity,
        /// name, position, type, count, level and station, while experience, favorite flag and
        /// attached cards stay empty or default.
        /// </summary>
        public Fleet AsObservedBy(int observerId)
        {
            if (EmpireId != observerId)
                return new Fleet
                { //User NOT owner of structure/unit
                    Id = Id,
                    Name = Name,
                    Position = Position,
                    Type = Type,
                    EmpireId = EmpireId,
                    Count = Count,
                    Level = Level,
                    StationId = StationId
                };

            return this;
        }
        #endregion
    }

    public class Formation
    {
        public List<Fleet> Fleets
        {
            get;
        } = new List<Fleet>();

        public Formation()
        {
        }

        /// <summary>
        /// Null entries are skipped, so this constructor adds only real fleets.
        /// </summary>
        public Formation(IEnumerable<Fleet> fleets)
        {
            Fleets.AddRange(
                fleets.Where(x => x != null)
            );
        }

        public Formation(Fleet fleet)
        {
            if (fleet == null) return;

            Fleets.Add(fleet);
        }

        public int[] GetFleetIds() => Fleets.Select(x => x.Id).ToArray();

        /// <summary>
        /// Taken from the first fleet; an empty formation reports -1 rather than null.
        /// </summary>
        public int? EmpireId => Fleets.Count > 0 ? Fleets[0].EmpireId : -1;

        public virtual Entities.Empires.AEmpire Empire => EmpireId.HasValue ? EmpireManager.Get(EmpireId.Value) : null;

        [BsonIgnore]
        public virtual HexIndex Position
        {
            get
            {
                // Starts as Unknown. With fleets present, it becomes the first fleet's position,
                // and it falls back to Unknown if any fleet sits elsewhere.
                var pos = HexIndex.Unknown;

                if (Fleets.Count > 0)
                    pos = Fleets[0].Position;

                if (Fleets.Any(x => x.Position != pos))
                    return HexIndex.Unknown;

                return pos;
            }
        }

        public int TotalUnits => Fleets.Sum(u => u.Count);

        /// <summary>
        /// Serializes any object to BSON; FromBytes reads such bytes back as a Formation.
        /// </summary>
        public static byte[] ToBytes(object obj)
        {
            return obj.ToBson();
        }

        public static Formation FromBytes(byte[] bytes)
        {
            return (Formation)MongoDB.Bson.Serialization.BsonSerializer.Deserialize(bytes, typeof(Formation));
        }
    }
}
