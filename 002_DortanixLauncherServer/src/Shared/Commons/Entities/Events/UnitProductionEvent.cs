/*
 * A production event for an amount of one unit type, where the type and the amount are read
 * through the stored UnitProductionRequest.
 */
using Dortanix.Commons.ClientObjects.Requests;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class UnitProductionEvent : ProductionEvent
    {
        /// <summary>
        /// UnitType and Amount read straight from this request, so it must be set before either is
        /// used.
        /// </summary>
        public UnitProductionRequest ProductionRequest { get; set; }

        public UnitType UnitType
        {
            get { return ProductionRequest.UnitType; }
        }
        public int Amount
        {
            get { return ProductionRequest.Amount; }
        }

        /// <summary>
        /// Looked up through StationManager on every read; nothing is cached.
        /// </summary>
        public AStation Station { get => StationManager.WithId(this.StationId); }

        public UnitProductionEvent() { }

        /// <summary>
        /// Wraps the model's request in a new UnitProductionRequest after the base copies the
        /// shared production fields.
        /// </summary>
        public UnitProductionEvent(UnitProductionEventDataModel model) : base(model)
        {
            this.ProductionRequest = new UnitProductionRequest(model.ProductionRequest);
        }
    }
}
