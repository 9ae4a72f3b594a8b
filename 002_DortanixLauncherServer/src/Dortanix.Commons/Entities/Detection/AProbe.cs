/*
 * Abstract base for timed probes owned by an empire. It gives vision over a hex radius and is
 * stored in MongoDB under short element names, with ScanProbe registered as a known subtype for
 * both BSON and MessagePack. Expiry is derived from the start Date plus Duration in minutes,
 * measured against StarTime.Now. Subclasses supply the radius queries and a type name.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons.Detection;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;

namespace Dortanix.Commons.Entities.Detection
{
    [MessagePackObject]
    [Union(0, typeof(ScanProbe))]
    [BsonDiscriminator(RootClass = true)]
    [BsonKnownTypes(
        typeof(ScanProbe)
    )]
    public abstract class AProbe : AEntity<int>, IVisionProvider
    {
        [BsonElement("empireId")] [Key(2)] public int EmpireId { get; set; }
        [BsonElement("pos")] [Key(3)] public HexIndex Position { get; set; }
        [BsonElement("rad")] [Key(4)] public int Radius { get; set; }
        [BsonElement("date")] [Key(5)] public DateTime Date { get; set; }
        [BsonElement("dur")] [Key(6)] public double Duration { get; set; }
        /// <summary>
        /// Documents without this element read as 0.
        /// </summary>
        [BsonDefaultValue(0)]
        [BsonElement("missionId")] [Key(7)] public int MissionId { get; set; }
        [BsonElement("str")] [Key(8)] public double ScanStrength { get; set; }

        protected AProbe()
        {
        }

        /// <summary>
        /// ScanStrength is left at its default here; subclasses set it.
        /// </summary>
        protected AProbe(int empireId, HexIndex position, int radius, DateTime date, double duration)
        {
            EmpireId = empireId;
            Position = position;
            Radius = radius;
            Date = date;
            Duration = duration;
        }

        /// <summary>
        /// Gets the expiry date.
        /// </summary>
        public DateTime GetExpirationDate()
        {
            // Duration counts minutes: a Date of 12:00 with Duration 90 expires at 13:30.
            return Date.AddMinutes(Duration);
        }

        public TimeSpan GetRemainingTime()
        {
            // Becomes negative once the probe has expired.
            return GetExpirationDate() - StarTime.Now;
        }

        public bool IsActive()
        {
            // Strictly before expiry; at the exact expiration instant the probe is inactive.
            return StarTime.Now < GetExpirationDate();
        }


        /// <summary>
        /// These three are looked up through EmpireManager on each access and are excluded from
        /// BSON, JSON and MessagePack output.
        /// </summary>
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public int? AllianceId => Empire.AllianceId;
        
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public AEmpire Empire => EmpireManager.Get(EmpireId);
        
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public Alliance Alliance => Empire.Alliance;

        public abstract int GetRadius();

        public int GetPreviousRadius()
        {
            // Returns the current radius, so previous and current radius never differ here.
            return GetRadius();
        }

        public abstract int GetMaxRadius();

        public double GetScanStrength()
        {
            return ScanStrength;
        }

        public double GetScanStrengthAt(HexIndex position)
        {
            // No falloff: with Radius 3, a hex at distance 3 gets the full ScanStrength and one at
            // distance 4 gets 0. It uses the Radius property, not GetRadius.
            return Position.DistanceTo(in position) > Radius ? 0 : ScanStrength;
        }

        public abstract string GetTypeName();
    }
}
