using System;
using System.Linq;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Commons.ClientObjects.Requests
{
    /// <summary>
    /// A queued batch of units of one type, delivered one at a time.
    /// </summary>
    public class UnitProductionRequest : AProductionRequest<UnitProductionEvent>
    {
        public int RallyPointStationId { get; set; }

        public UnitType UnitType { get; set; }

        public int Amount { get; set; }

        public int AmountDelivered { get; set; }

        public DynamicResource CostForOne { get; set; }

        public TimeSpan DurationForOne { get; set; }

        public int InfrastructurePointsForOne { get; set; }

        public override TimeSpan Duration => TimeSpan.FromTicks(DurationForOne.Ticks * Amount);

        public override DynamicResource Cost => CostForOne * Amount;

        /// <summary>
        /// What was paid for the units not delivered yet.
        /// </summary>
        public override DynamicResource Refund => HasBeenPaidFor ? CostForOne * (Amount - AmountDelivered) : DynamicResource.None;

        /// <summary>
        /// The request at the head of the station's queue is the one being produced.
        /// </summary>
        public override bool IsCurrent => Station?.UnitProductionQueue.FirstOrDefault()?.Id == Id;

        public override UnitProductionEvent Event => IsCurrent ? Station.ProductionEvent : null;

        public UnitProductionRequest()
        {
        }

        public UnitProductionRequest(UnitProductionDataModel dataModel) : base(dataModel)
        {
            RallyPointStationId = dataModel.RallyPointStationId;
            UnitType = dataModel.UnitType;
            Amount = dataModel.Amount;
            AmountDelivered = dataModel.AmountDelivered;
            CostForOne = dataModel.CostForOne;
            DurationForOne = dataModel.DurationForOne;
            InfrastructurePointsForOne = dataModel.InfrastructurePointsForOne;
        }
    }
}
