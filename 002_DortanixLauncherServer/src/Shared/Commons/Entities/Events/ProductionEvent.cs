/*
 * A timed production entry for a station with a construction state, stored in BSON under short
 * names and filled from a production data model.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class ProductionEvent : ATimedEntity<int>
    {
        [BsonElement("sId")]
        public int StationId { get; set; }
        [BsonElement("status")]
        public ConstructionState ConstructionState { get; set; }

        public ProductionEvent()
        {
        }
        /// <summary>
        /// Copies the model's id and timing as well, so DateEnding equals the model's DateCreated
        /// plus its TotalDuration.
        /// </summary>
        public ProductionEvent(AProductionEventDataModel model)
        {
            this.Id = model.Id;
            TotalDuration = model.TotalDuration;
            DateCreated = model.DateCreated;
            StationId = model.StationId;
            ConstructionState = model.ConstructionState;
        }
    }
}
