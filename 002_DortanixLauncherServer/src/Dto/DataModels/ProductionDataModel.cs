using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject(keyAsPropertyName: false)]
    public class GetRecentPointsOfInterestDataModel
    {
        [Key(0)]
        public TopRecentBattle[] TopRecentBattles { get; set; }

        [Key(1)]
        public DestroyedStation[] DestroyedStations { get; set; }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(BuildingProductionDataModel))]
    [Union(1, typeof(UnitProductionDataModel))]
    public abstract class AProductionDataModel
    {
        [Key(0)]
        public Guid Id { get; set; }

        [Key(1)]
        public int StationId { get; set; }

        [Key(2)]
        public bool HasBeenPaidFor { get; set; }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class BuildingProductionDataModel : AProductionDataModel
    {
        [Key(3)]
        public int BuildingTypeId { get; set; }

        [Key(4)]
        public int BuildingSlot { get; set; }

        [Key(5)]
        public ConstructionType ConstructionType { get; set; }

        [Key(6)]
        public DateTime DateRequested { get; set; }

        [Key(7)]
        public int BuildingRequestLevel { get; set; }

        [Key(8)]
        public DynamicResource ConstructionCost { get; set; }

        [Key(9)]
        public TimeSpan ConstructionDuration { get; set; }

        public BuildingProductionDataModel(ConstructionRequest request)
        {
            Id = request.Id;
            BuildingSlot = request.BuildingSlot;
            StationId = request.StationId;
            HasBeenPaidFor = request.HasBeenPaidFor;
            BuildingTypeId = request.BuildingTypeId;
            ConstructionType = request.ConstructionType;
            DateRequested = request.DateRequested;
            BuildingRequestLevel = request.BuildingRequestLevel;
            ConstructionCost = request.ConstructionCost;
            ConstructionDuration = request.ConstructionDuration;
        }

        public BuildingProductionDataModel() {}
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class UnitProductionDataModel : AProductionDataModel
    {
        [Key(3)]
        public int RallyPointStationId { get; set; }

        [Key(4)]
        public UnitType UnitType { get; set; }

        [Key(5)]
        public int Amount { get; set; }

        [Key(6)]
        public int AmountDelivered { get; set; }

        [Key(7)]
        public DynamicResource CostForOne { get; set; }

        [Key(8)]
        public TimeSpan DurationForOne { get; set; }

        [Key(9)]
        public int InfrastructurePointsForOne { get; set; }

        public UnitProductionDataModel(UnitProductionRequest request)
        {
            Id = request.Id;
            StationId = request.StationId;
            RallyPointStationId = request.RallyPointStationId;
            HasBeenPaidFor = request.HasBeenPaidFor;
            UnitType = request.UnitType;
            Amount = request.Amount;
            AmountDelivered = request.AmountDelivered;
            CostForOne = request.CostForOne;
            DurationForOne = request.DurationForOne;
            InfrastructurePointsForOne = request.InfrastructurePointsForOne;
        }

        public UnitProductionDataModel() {}
    }

    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(BuildingProductionEventDataModel))] 
    [Union(1, typeof(UnitProductionEventDataModel))]
    public abstract class AProductionEventDataModel : ATimedEntityDataModel<int>
    {
        [Key(3)]
        public int StationId { get; set; }

        [Key(4)]
        public ConstructionState ConstructionState { get; set; }

        public AProductionEventDataModel() {}
        protected AProductionEventDataModel(ProductionEvent productionEvent) : base(productionEvent)
        {
            StationId = productionEvent.StationId;
            ConstructionState = productionEvent.ConstructionState;
        }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class BuildingProductionEventDataModel : AProductionEventDataModel
    {
        [Key(5)]
        public ConstructionType ConstructionType { get; set; }

        [Key(6)]
        public int BuildingTypeId { get; set; }

        public BuildingProductionEventDataModel() {}

        public BuildingProductionEventDataModel(BuildingProductionEvent productionEvent) : base(productionEvent)
        {
            ConstructionType = productionEvent.ConstructionType;
            BuildingTypeId = productionEvent.BuildingTypeId;
        }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class UnitProductionEventDataModel : AProductionEventDataModel
    {
        [Key(5)]
        public UnitProductionDataModel ProductionRequest { get; set; }

        public UnitProductionEventDataModel() {}

        public UnitProductionEventDataModel(UnitProductionEvent productionEvent) : base(productionEvent)
        {
            ProductionRequest = new UnitProductionDataModel(productionEvent.ProductionRequest);
        }
    }

    public static class _ProductionDataModelHelper
    {
        public static BuildingProductionDataModel AsDataModel(this ConstructionRequest request)
        {
            return new BuildingProductionDataModel(request);
        }

        public static UnitProductionDataModel AsDataModel(this UnitProductionRequest request)
        {
            return new UnitProductionDataModel(request);
        }

        public static BuildingProductionEventDataModel AsDataModel(this BuildingProductionEvent productionEvent)
        {
            return new BuildingProductionEventDataModel(productionEvent);
        }

        public static IEnumerable<BuildingProductionEventDataModel> AsDataModels(this IEnumerable<BuildingProductionEvent> productionEvents)
        {
            return productionEvents.Select(p => p.AsDataModel());
        }

        public static UnitProductionEventDataModel AsDataModel(this UnitProductionEvent productionEvent)
        {
            return new UnitProductionEventDataModel(productionEvent);
        }

        public static IEnumerable<UnitProductionEventDataModel> AsDataModels(this IEnumerable<UnitProductionEvent> productionEvents)
        {
            return productionEvents.Select(p => p.AsDataModel());
        }
    }
}
