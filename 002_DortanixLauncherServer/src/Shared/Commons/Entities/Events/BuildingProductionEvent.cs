/*
 * A production event that also records a construction type and a building type id, stored in BSON
 * under short element names.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class BuildingProductionEvent : ProductionEvent
    {
        [BsonElement("cTp")]
        public ConstructionType ConstructionType { get; set; }
        [BsonElement("bId")]
        public int BuildingTypeId { get; set; }

        public BuildingProductionEvent() { }

        /// <summary>
        /// The base constructor copies the id, duration, start, station and state from the model;
        /// only the two building fields are read here.
        /// </summary>
        public BuildingProductionEvent(BuildingProductionEventDataModel model) : base(model)
        {
            ConstructionType = model.ConstructionType;
            BuildingTypeId = model.BuildingTypeId;
        }
    }
}
