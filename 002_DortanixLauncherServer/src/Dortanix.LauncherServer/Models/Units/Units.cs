/*
 * Represents a stockpile of one unit type held at a station for an empire, persisted to BSON under
 * short element names. Station, definition and empire are resolved on each access through
 * StationManager and UnitRules, so they depend on those being loaded. Count changes go through
 * MoveTo, Add, Remove or SetCount, which differ in how they clamp.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Attributes.Effects;
using DravaRix;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces;
using Dortanix.GamePieces.Structures;

namespace Dortanix
{
    [BsonIgnoreExtraElements]
    public class Unit : AEntity<int>
    {
        /// <summary>
        /// The count of this UnitType in the stockpile.
        /// </summary>
        [BsonElement("count")]
        public int Count { get; set; }
        
        /// <summary>
        /// The type of this unit.
        /// </summary>
        [BsonElement("type")]
        public virtual UnitType Type { get; set; }

        /// <summary>
        /// ID of the Station that this unit stockpile is located at
        /// </summary>
        [BsonElement("_sId")]
        public int StationId { get; set; }

        /// <summary>
        /// ID of owner
        /// </summary>
        [BsonElement("_eId")]
        public int EmpireId { get; set; }

        public Unit() { }

        /// <summary>
        /// Copies the station's owner and id; the station object itself is not kept.
        /// </summary>
        public Unit(UnitType type, Entities.Stations.AStation station, int count = 0) : this(type, station.EmpireId, station.Id, count) { }

        public Unit(UnitType type, int empireId, int stationId, int count = 0)
        {
            Type = type;
            EmpireId = empireId;
            StationId = stationId;
            Count = count;
        }
        
        public void SetSupplier(Entities.Stations.AStation station)
        {
            StationId = station.Id;
        }

        /// <summary>
        /// Moves up to count units into other, clamped to what this stockpile holds: with Count 5,
        /// MoveTo(other, 8) moves 5 and leaves 0. Type or owner mismatches are only logged, and the
        /// transfer still happens.
        /// </summary>
        public void MoveTo(Unit other, int count)
        {
            if (Type != other.Type)
            {
                DebugLogger.LogWarning($"Units must be of the same type to transfer between them: " + this + " -> " + other);
            }

            if (Empire.Id != other.Empire.Id)
            {
                DebugLogger.LogWarning($"Units must have the same owner to transfer between them: " + this + " -> " + other);
            }

            if (Count < count) count = Count;

            other.Count += count;
            Count -= count;
        }

        [BsonIgnore]
        public UnitDefinition Definition => UnitRules.GetDefinition(Type);

        [BsonIgnore]
        public Entities.Stations.AStation Station => StationManager.WithId(StationId);

        /// <summary>
        /// Resolved through the station, so StationId must name a station that StationManager can
        /// find.
        /// </summary>
        [BsonIgnore]
        public virtual Entities.Empires.AEmpire Empire => Station.Empire;

        [BsonIgnore]
        public bool OutOfSupply => Station.IsOutOfSupply;

        /// <summary>
        /// 1 for NPC empires, 0.1 otherwise.
        /// </summary>
        [BsonIgnore]
        public double GarrisonDefensePenalty => Empire.IsNpc() ? 1 : 0.1;

        public void Add(int amount)
        {
            // Negative amounts subtract, but the count is clamped at zero: Count 3 with Add(-5)
            // gives 0.
            Count += amount;
            if (Count < 0) Count = 0;
        }

        public void Remove(int amount)
        {
            Count -= XInt.OrAtMost(amount, Count);
        }

        public void SetCount(int amount)
        {
            // Sets the count as given, with no clamping, unlike Add.
            Count = amount;
        }
    }
}
