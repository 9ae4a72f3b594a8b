using System;
using Dortanix.Commons.Entities;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.Shared.ApiClientServer;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.SelfDestruct
{
    /// <summary>
    /// Represents a coutdown for destruction on a station
    /// </summary>
    [MessagePackObject()]
    public class StationSelfDestruct : AEntity<int>
    {
        /// <summary>
        /// Sets nothing, so StationId and StartedByEmpireId stay zero and DestructionTime stays
        /// DateTime.MinValue until assigned. Keys start at 2, like the other AEntity types here.
        /// </summary>
        public StationSelfDestruct()
        {

        }

        /// <summary>
        /// Gets and sets the ID of the station
        /// </summary>
        [Key(2)]
        public int StationId { get; set; }

        /// <summary>
        /// Gets and sets the empire ID of the one that started it
        /// </summary>
        [Key(3)]
        public int StartedByEmpireId { get; set; }

        /// <summary>
        /// The time when the destruction will take place
        /// </summary>
        [Key(4)]
        public DateTime DestructionTime { get; set; }
    }
}
