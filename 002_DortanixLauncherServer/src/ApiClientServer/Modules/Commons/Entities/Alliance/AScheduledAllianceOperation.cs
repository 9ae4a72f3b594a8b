/*
 * Holds the state shared by every scheduled alliance operation: destination hex, arrival time,
 * joined empires and committed fleets. MessagePack writes a union tag, so a value reads back as
 * its concrete subclass. Subclasses copy through the protected copy constructor, and GetStatTotals
 * folds the committed fleets' stats into one table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Entities.Avatars;
using Newtonsoft.Json;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceMovements;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    /// <summary>
    /// Each tag here stands for one subclass in the serialized data. A new subclass needs its own
    /// unused tag, and renumbering a tag breaks data that was already written.
    /// </summary>
    [Union(0, typeof(AllianceAssaultOperation))]
    [Union(1, typeof(AllianceBuildStationOperation))]
    [MessagePackObject()]
    public abstract class AScheduledAllianceOperation : AEntity<int>
    {  
        [Key(2)]
        public int AllianceId { get; set; }
        [Key(3)]
        public int CreatedByEmpireId { get; set; }
        [Key(4)]
        public AllianceOperationType OperationType { get; set; }
        [Key(5)]
        public string Title { get; set; }
        [Key(6)]
        public string Description { get; set; }
        [Key(7)]
        public HexIndex Destination { get; set; }
        [Key(8)]
        public DateTime ArrivalTime { get; set; }
        [Key(9)]
        public Dictionary<int, AllianceMovementParticipant> Participants { get; set; } = new Dictionary<int, AllianceMovementParticipant>();
        [Key(10)]
        public Dictionary<int, BasicFleetInfo> CommittedFleets { get; set; } = new Dictionary<int, BasicFleetInfo>();

        /// <summary>
        /// Departures and Movements are skipped by both JSON and MessagePack, so a deserialized
        /// operation holds only the empty dictionaries from these initializers.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public Dictionary<int, MovementDeparture> Departures { get; set; } = new Dictionary<int, MovementDeparture>();
        [JsonIgnore]
        [IgnoreMember]
        public Dictionary<int, MovementEvent> Movements { get; set; } = new Dictionary<int, MovementEvent>();

        protected AScheduledAllianceOperation() { }
        /// <summary>
        /// Each dictionary is rebuilt, so adding or removing entries on the copy leaves the source
        /// alone, but the copy and the source share the same participant and fleet objects.
        /// operation and all four of its dictionaries must be non-null.
        /// </summary>
        protected AScheduledAllianceOperation(AScheduledAllianceOperation operation)
        {
            this.AllianceId = operation.AllianceId;
            this.CreatedByEmpireId = operation.CreatedByEmpireId;
            this.OperationType = operation.OperationType;
            this.Title = operation.Title;
            this.Description = operation.Description;
            this.Destination = operation.Destination;
            this.ArrivalTime = operation.ArrivalTime;
            this.Participants = operation.Participants.ToDictionary(x => x.Key, x => x.Value);
            this.CommittedFleets = operation.CommittedFleets.ToDictionary(x => x.Key, x => x.Value);
            this.Departures = operation.Departures.ToDictionary(x => x.Key, x => x.Value);
            this.Movements = operation.Movements.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Adds up each attribute over all committed fleets as stored, without using Count or
        /// Level. For example, stats {A: 10} and {A: 5, B: 3} give {A: 15, B: 3}. With no committed
        /// fleets the result is an empty table.
        /// </summary>
        public Dictionary<Attrib, double> GetStatTotals()
        {
            var results = new Dictionary<Attrib, double>();

            foreach(var fleet in this.CommittedFleets.Values)
            {
                foreach(var attribute in fleet.Stats)
                {
                    if (!results.ContainsKey(attribute.Key))
                        results.Add(attribute.Key, attribute.Value);
                    else
                        results[attribute.Key] += attribute.Value;
                }
            }


            return results;
        }
    }
}
