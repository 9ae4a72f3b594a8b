/*
 * Describes the scan coverage one station gives its empire: a position, a radius, and a flat scan
 * strength. These are stored in BSON under short field names. The constructor copies id, empire
 * and position from the station. Empire and Alliance are looked up through EmpireManager and
 * AllianceManager on each access and are not serialized.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Detection;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.Managers;

namespace Dortanix.Shared.Commons.Detection
{
    [MessagePackObject]
    public class StationVisionProvider : AEntity<int>, IVisionProvider
    {
        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }
        [BsonElement("pos")]
        [Key(3)]
        public HexIndex Position { get; set; }
        [BsonElement("str")]
        [Key(4)]
        public double ScanStrength { get; set; }
        [BsonElement("rad")]
        [Key(5)]
        public int Radius { get; set; }
        [BsonElement("prad")]
        [Key(6)]
        public int PreviousRadius { get; set; }
        public StationVisionProvider() { }

        public StationVisionProvider(AStation station, double scanStrength, int radius, int previousRadius)
        {
            Id = station.Id;
            EmpireId = station.EmpireId;
            Position = station.Position;
            ScanStrength = scanStrength;
            Radius = radius;
            PreviousRadius = previousRadius;
        }

        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public int? AllianceId => Empire.AllianceId;
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public Alliance Alliance => AllianceId.HasValue ? AllianceManager.GetAlliance(AllianceId.Value) : null;
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public AEmpire Empire => EmpireManager.Get(EmpireId);

        public int GetRadius() => Radius;
        /// <summary>
        /// The maximum comes from GameRules, not from the station, so every provider returns the
        /// same value.
        /// </summary>
        public int GetMaxRadius() => GameRules.MaxScanRadius;
        public int GetPreviousRadius() => PreviousRadius;

        public double GetScanStrength() => ScanStrength;

        /// <summary>
        /// Strength is all-or-nothing: full ScanStrength up to and including distance Radius, and 0
        /// beyond it. For example, a radius of 3 covers distance 3 but not 4.
        /// </summary>
        public double GetScanStrengthAt(HexIndex position)
        {
            if (Position.DistanceTo(in position) > Radius) return 0;

            return ScanStrength;
        }

        
    }
}
