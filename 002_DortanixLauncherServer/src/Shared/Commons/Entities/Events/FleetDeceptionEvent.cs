/*
 * A timed deception of a given type tied to a station id, with the station itself looked up on
 * demand.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class FleetDeceptionEvent : ATimedEntity<int>
    {
        public int StationId { get; set; }
        public FleetDeceptionType DeceptionType
        {
            get;
            set;
        }

        /// <summary>
        /// Neither persisted nor serialized; each read calls StationManager.WithId again, so it
        /// returns whatever that lookup gives at the time.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember()]
        public AStation Station
        {
            get
            {
                return StationManager.WithId(StationId);
            }
        }

        /// <summary>
        /// Uses the base's parameterless constructor, so TotalDuration starts at zero.
        /// </summary>
        public FleetDeceptionEvent(int stationId, FleetDeceptionType type)
        {
            StationId = stationId;
            DeceptionType = type;
        }
    }
}
