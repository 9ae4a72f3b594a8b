/*
 * Combat view of a station. It combines the station's identity, visible resources, loot cache and
 * buildings keyed by slot id with the firepower, capture defense and raid nullification attributes
 * copied from StationStats. Destruction depends on the buildings and on damage to the station.
 * Capture depends on capture received against OriginalStationDefense. Reset clears the station and
 * every building, so the same instance can be fought again.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    [BsonIgnoreExtraElements]
    [MessagePackObject(false)]
    public class CombatStation : ACombatStructure
    {
        [Key(7)]
        public int Id { get; set; }
        [Key(8)]
        public DynamicResource StoredResources { get; set; }
        [Key(9)]
        public int StationLevel { get; set; }
        [Key(10)]
        public int ConquestPoints { get; set; }
        [Key(11)]
        public ACache CacheLoot { get; set; }
        [Key(12)]
        public bool Indestructible { get; set; }
        [Key(13)]
        public bool IsCaptureable { get; set; }
        [Key(14)]
        public StationType StationType { get; set; }
        [Key(15)]
        public Dictionary<int, CombatBuilding> Buildings { get; set; }
        [Key(16)]
        public double OriginalStationDefense { get; set; }
        [Key(17)]
        public double TotalStationCaptureReceived { get; set; }
        public CombatStation() { }
        /// <summary>
        /// Raw constructor. It leaves ConquestPoints, StationType, the attributes and the capture
        /// state at their defaults.
        /// </summary>
        public CombatStation(
            int stationId,
            string stationName,
            HexIndex position,
            Dictionary<int, CombatBuilding> buildings,
            DynamicResource visibleResources,
            ACache cache,
            int level,
            double scanStrength) : base(stationName, position, scanStrength)
        {
            this.Id = stationId;
            this.StoredResources = visibleResources;
            this.Buildings = buildings;
            this.CacheLoot = cache;
            this.StationLevel = level;
        }

        /// <summary>
        /// Passes a null cache to the raw constructor. The cache is then filled in only for
        /// NpcStation, together with its conquest point value.
        /// </summary>
        public CombatStation(AStation station, 
            Dictionary<int, CombatBuilding> buildings,
            DynamicResource visibleResources,
            StationStats stats,
            double currentCaptureValue,
            double scanStrength) : 
            this(station.Id,
                station.Name,
                station.Position,
                buildings,
                visibleResources,
                null,
                station.LevelViewed(),
                scanStrength)
        {
            if (station is NpcStation npcStation)
            {
                CacheLoot = npcStation.Cache;
                ConquestPoints = npcStation.ConquestPointValue;
            }
            // SuperStructure is always indestructible, whatever the station's own flag says.
            this.Indestructible = station is SuperStructure || station.Indestructible;
            // Only the Station type can be captured. Alliance stations, forward bases and
            // superstructures cannot.
            this.IsCaptureable = station is Station;
            // The first matching case wins. Any station type not listed here is recorded as
            // Unknown.
            switch (station)
            {
                case Station _:
                    StationType = StationType.Normal;
                    break;
                case AllianceStation _:
                    StationType = StationType.AllianceStation;
                    break;
                case ForwardBase _:
                    StationType = StationType.ForwardBase;
                    break;
                case SuperStructure _:
                    StationType = StationType.SuperStructure;
                    break;
                default:
                    StationType = StationType.Unknown;
                    break;
            }
            // The starting defense is the current capture value passed in. MaximumStationDefense
            // instead reads the STAT_CAPTURE_DEFENSE attribute, so the two can differ.
            this.OriginalStationDefense = currentCaptureValue;
            SetAttribute(Attrib.STAT_FIREPOWER, stats.GetAttribute(Attrib.STAT_FIREPOWER));
            SetAttribute(Attrib.STAT_CAPTURE_DEFENSE, stats.GetAttribute(Attrib.STAT_CAPTURE_DEFENSE));
            SetAttribute(Attrib.STAT_INC_RAID_NULLIFIED, stats.GetAttribute(Attrib.STAT_INC_RAID_NULLIFIED));
        }
        /// <summary>
        /// Buildings must not be null here, since every building is reset along with the station's
        /// own damage and capture counters.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            this.TotalStationCaptureReceived = 0;
            foreach (CombatBuilding building in Buildings.Values)
            {
                building.Reset();
            }
        }
        /// <summary>
        /// Returns null for a slot with no building instead of throwing.
        /// </summary>
        public CombatBuilding GetBuilding(int slotId)
        {
            return Buildings.TryGetValue(slotId, out CombatBuilding building) ? building : null;
        }
        [JsonIgnore]
        [IgnoreMember]
        public IEnumerable<CombatBuilding> DamagedBuildings => Buildings.Values.Where(b => b.IsDamaged);
        [JsonIgnore]
        [IgnoreMember]
        public double MaximumStationDefense => GetAttribute(Attrib.STAT_CAPTURE_DEFENSE);
        /// <summary>
        /// Clamped at 0, so capture in excess of the defense does not go negative.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public double CurrentStationDefense => System.Math.Max(0, OriginalStationDefense - TotalStationCaptureReceived);
        [JsonIgnore]
        [IgnoreMember]
        public bool IsDestroyed
        {
            // Destroyed only when the station is destructible, no building is left standing, and
            // some damage has been received. A null or empty building map also counts as having
            // none standing.
            get
            {
                if (Indestructible)
                    return false;
                //If we have any remaining buildings, not destroyed
                return Buildings?.Values?.Any(b => !b.IsDestroyed) != true && TotalDamageReceived > 0;
            }
        }
        [JsonIgnore]
        [IgnoreMember]
        public bool WasAttemptedCapture => CurrentStationDefense < OriginalStationDefense;
        /// <summary>
        /// Needs defense brought to 0 on a capturable station that is neither destroyed nor
        /// indestructible. Destruction takes priority over capture.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public bool IsCaptured => !(IsDestroyed || Indestructible) && CurrentStationDefense<=0 && this.IsCaptureable;
    }
}
