/*
 * Holds one building request in a station's production queue: which building, which slot, whether
 * it constructs, upgrades or downgrades, the target level, and its cost and duration. It fills the
 * base class's Duration, Cost and Refund from its own construction cost and duration. It counts as
 * current only when the station's current construction has its Id, and only then does it expose
 * the station's building event.
 */
using System;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Commons.ClientObjects.Requests
{
    /// <summary>
    /// A queued construction, upgrade or downgrade of a building in a station slot.
    /// </summary>
    public class ConstructionRequest : AProductionRequest<BuildingProductionEvent>
    {
        public int BuildingTypeId { get; set; }

        public int BuildingSlot { get; set; }

        public ConstructionType ConstructionType { get; set; }

        public DateTime DateRequested { get; set; }

        public int BuildingRequestLevel { get; set; }

        public DynamicResource ConstructionCost { get; set; }

        public TimeSpan ConstructionDuration { get; set; }

        public BuildingType BuildingType => (BuildingType)BuildingTypeId;

        public override TimeSpan Duration => ConstructionDuration;

        public override DynamicResource Cost => ConstructionCost;

        /// <summary>
        /// Refund is the full construction cost once the request has been paid for and nothing
        /// before that; progress made does not reduce it.
        /// </summary>
        public override DynamicResource Refund => HasBeenPaidFor ? ConstructionCost : DynamicResource.None;

        /// <summary>
        /// The request at the head of the station's queue is the one being built.
        /// </summary>
        public override bool IsCurrent => Station?.CurrentConstruction?.Id == Id;

        /// <summary>
        /// Null for any request that is not current, so callers must check for null before using
        /// the event.
        /// </summary>
        public override BuildingProductionEvent Event => IsCurrent ? Station.BuildingEvent : null;

        public ConstructionRequest()
        {
        }

        /// <summary>
        /// Copies each construction field from the data model; the base constructor takes the
        /// fields that are shared.
        /// </summary>
        public ConstructionRequest(BuildingProductionDataModel dataModel) : base(dataModel)
        {
            BuildingTypeId = dataModel.BuildingTypeId;
            BuildingSlot = dataModel.BuildingSlot;
            ConstructionType = dataModel.ConstructionType;
            DateRequested = dataModel.DateRequested;
            BuildingRequestLevel = dataModel.BuildingRequestLevel;
            ConstructionCost = dataModel.ConstructionCost;
            ConstructionDuration = dataModel.ConstructionDuration;
        }
    }
}
