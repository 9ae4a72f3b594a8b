/*
 * Holds the MessagePack data models for production: building and unit requests, the timed events
 * that carry them, and recent points of interest. Extension methods in _ProductionDataModelHelper
 * turn domain requests and events into these models through copying constructors. Each event
 * constructor first hands the event to its base constructor and then copies its own fields. Two
 * formatters at the end write UnitProductionEventDataModel and UnitProductionDataModel as arrays
 * whose index is the Key number. They read those arrays back by index into locals and assign them
 * to an empty object afterwards. The event formatter nests the request formatter through the
 * resolver, so the two layouts must stay in step.
 */
using System.Runtime.Serialization;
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
    /// <summary>
    /// Nothing here sets either array, so both are null until a caller assigns them.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class GetRecentPointsOfInterestDataModel
    {
        [Key(0)]
        public TopRecentBattle[] TopRecentBattles { get; set; }

        [Key(1)]
        public DestroyedStation[] DestroyedStations { get; set; }
    }

    /// <summary>
    /// Tags 0 and 1 select the building or unit subclass when a request is read back. They are
    /// separate from the tags on AProductionEventDataModel because each union is resolved against
    /// its own abstract type.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(BuildingProductionDataModel))]
    [Union(1, typeof(UnitProductionDataModel))]
    public abstract class AProductionDataModel
    {
        /// <summary>
        /// The request Id is a Guid at key 0, while the event models carry an int Id at key 0. The
        /// two kinds of Id are not interchangeable.
        /// </summary>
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
        /// <summary>
        /// The subclass keys start at 3, after the base's 0–2. UnitProductionDataModel also uses
        /// keys 3–9 with different meanings, which works only because the union tag decides which
        /// layout applies.
        /// </summary>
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

        /// <summary>
        /// Copies each field of the request one to one, with the Id taken from the request. A null
        /// request throws on the first property read.
        /// </summary>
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

        /// <summary>
        /// An empty constructor is needed for deserialization, which creates the object first and
        /// then sets its properties one by one.
        /// </summary>
        public BuildingProductionDataModel() {}
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class UnitProductionDataModel : AProductionDataModel
    {
        /// <summary>
        /// Keys 3–9 here must match the case labels in UnitProductionDataModelFormatter. Changing a
        /// key without updating that formatter makes the field land in the wrong property.
        /// </summary>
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

        /// <summary>
        /// Fills every field from the request. Both AsDataModel and the
        /// UnitProductionEventDataModel constructor rely on this.
        /// </summary>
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

        /// <summary>
        /// UnitProductionDataModelFormatter calls this constructor and then assigns the ten values
        /// it read.
        /// </summary>
        public UnitProductionDataModel() {}
    }

    /// <summary>
    /// Tag 0 marks a building event and tag 1 a unit event. Deserializing through the abstract type
    /// depends on these staying fixed.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(BuildingProductionEventDataModel))] 
    [Union(1, typeof(UnitProductionEventDataModel))]
    public abstract class AProductionEventDataModel : ATimedEntityDataModel<int>
    {
        /// <summary>
        /// Keys 3 and 4 follow the base's keys 0–2, which the event formatter below fills as Id,
        /// TotalDuration and DateCreated.
        /// </summary>
        [Key(3)]
        public int StationId { get; set; }

        [Key(4)]
        public ConstructionState ConstructionState { get; set; }

        public AProductionEventDataModel() {}
        /// <summary>
        /// The base constructor receives the event first. Only after it returns are StationId and
        /// ConstructionState copied, so both levels come from the same event.
        /// </summary>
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

        /// <summary>
        /// Chains to the protected constructor for keys 0–4, then adds this subclass's keys 5 and
        /// 6.
        /// </summary>
        public BuildingProductionEventDataModel(BuildingProductionEvent productionEvent) : base(productionEvent)
        {
            ConstructionType = productionEvent.ConstructionType;
            BuildingTypeId = productionEvent.BuildingTypeId;
        }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class UnitProductionEventDataModel : AProductionEventDataModel
    {
        /// <summary>
        /// The nested request is written as its own ten-element array inside this event's array, at
        /// position 5.
        /// </summary>
        [Key(5)]
        public UnitProductionDataModel ProductionRequest { get; set; }

        public UnitProductionEventDataModel() {}

        public UnitProductionEventDataModel(UnitProductionEvent productionEvent) : base(productionEvent)
        {
            // Copies the request into a new data model rather than referencing the domain object.
            // If the event's ProductionRequest is null, the UnitProductionDataModel constructor
            // throws.
            ProductionRequest = new UnitProductionDataModel(productionEvent.ProductionRequest);
        }
    }

    /// <summary>
    /// Extension overloads that pick a converter by the static type of the receiver. Each one
    /// simply calls the matching copying constructor.
    /// </summary>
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

        /// <summary>
        /// Select is deferred. No model is built until the result is enumerated, and enumerating it
        /// twice builds two separate sets of objects from the source as it is at that moment.
        /// </summary>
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
            // Also deferred. A caller needing a stable snapshot should materialize the result, for
            // example with ToArray.
            return productionEvents.Select(p => p.AsDataModel());
        }
    }

  /// <summary>
  /// A collection of unit production events.
  /// </summary>
  public class UnitProductionEventDataModels
  {
    /// <summary>
    /// The collection of unit production events.
    /// </summary>
    [DataMember]
    public UnitProductionEventDataModel[] Events { get; set; }
  }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
  /// <inheritdoc />
  public sealed class UnitProductionEventDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel value, global::MessagePack.MessagePackSerializerOptions options)
    {
      // A null value becomes nil, and Deserialize turns nil back into null, so a null event
      // survives a round trip.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The array holds six elements in key order 0–5: Id, TotalDuration and DateCreated from the
      // base, then StationId, ConstructionState and ProductionRequest. The write order here must
      // match the case labels in Deserialize.
      writer.WriteArrayHeader(6);
      writer.Write(value.Id);
      formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.TotalDuration, options);
      formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
      writer.Write(value.StationId);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionState>().Serialize(ref writer, value.ConstructionState, options);
      // The nested request goes through whichever formatter the resolver has registered for
      // UnitProductionDataModel. That is how UnitProductionDataModelFormatter becomes part of this
      // layout.
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>().Serialize(ref writer, value.ProductionRequest, options);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      // DepthStep raises the reader's nesting depth and throws once the configured security limit
      // is passed. The Depth-- before returning undoes it.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      // The element count comes from the stream rather than being assumed to be six, so shorter
      // and longer arrays are both accepted.
      var length = reader.ReadArrayHeader();

      var __ProductionRequest__ = default(global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel);
      var __StationId__ = default(int);
      var __ConstructionState__ = default(global::Dortanix.Commons.Events.ConstructionState);
      var __Id__ = default(int);
      var __TotalDuration__ = default(global::System.TimeSpan);
      var __DateCreated__ = default(global::System.DateTime);

      // Each index is read exactly once. With 8 elements, indices 0–5 fill the locals and 6–7 fall
      // to Skip. With 4 elements, ConstructionState stays at its default and ProductionRequest
      // stays null.
      for (int i = 0; i < length; i++)
      {
        // The order of the case labels does not matter. Only the index-to-field mapping does, and
        // it must mirror the order used in Serialize.
        switch (i)
        {
          case 5:
            __ProductionRequest__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>().Deserialize(ref reader, options);
            break;
          case 3:
            __StationId__ = reader.ReadInt32();
            break;
          case 4:
            __ConstructionState__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionState>().Deserialize(ref reader, options);
            break;
          case 0:
            __Id__ = reader.ReadInt32();
            break;
          case 1:
            __TotalDuration__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 2:
            __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
            break;
          default:
            reader.Skip();
            break;
        }
      }

      // The object is built only after the whole array is consumed, using the empty constructor
      // and property setters. Every mapped property therefore needs a setter reachable from here.
      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel();
      ____result.ProductionRequest = __ProductionRequest__;
      ____result.StationId = __StationId__;
      ____result.ConstructionState = __ConstructionState__;
      ____result.Id = __Id__;
      ____result.TotalDuration = __TotalDuration__;
      ____result.DateCreated = __DateCreated__;

      // Restores the depth raised by DepthStep so that sibling values read later are not counted
      // as nested.
      reader.Depth--;
      return ____result;
    }
  }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
  /// <inheritdoc />
  public sealed class UnitProductionDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel value, global::MessagePack.MessagePackSerializerOptions options)
    {
      // As with the event formatter, null is written as nil and read back as null.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The array holds ten elements: the Guid Id at 0, StationId at 1 and HasBeenPaidFor at 2,
      // then the unit fields at keys 3–9 in declaration order.
      writer.WriteArrayHeader(10);
      // The Guid goes through the resolver's formatter because MessagePackWriter has no direct
      // Guid overload.
      formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.Id, options);
      writer.Write(value.StationId);
      writer.Write(value.HasBeenPaidFor);
      writer.Write(value.RallyPointStationId);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.UnitType, options);
      writer.Write(value.Amount);
      writer.Write(value.AmountDelivered);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.CostForOne, options);
      formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.DurationForOne, options);
      writer.Write(value.InfrastructurePointsForOne);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      // As in the event formatter, the count from the header governs how many elements are read.
      var length = reader.ReadArrayHeader();

      var __RallyPointStationId__ = default(int);
      var __UnitType__ = default(global::Dortanix.UnitType);
      var __Amount__ = default(int);
      var __AmountDelivered__ = default(int);
      var __CostForOne__ = default(global::Dortanix.DynamicResource);
      var __DurationForOne__ = default(global::System.TimeSpan);
      var __InfrastructurePointsForOne__ = default(int);
      var __Id__ = default(global::System.Guid);
      var __StationId__ = default(int);
      var __HasBeenPaidFor__ = default(bool);

      // For example, with a length of 3 only Id, StationId and HasBeenPaidFor are read. Amount and
      // AmountDelivered stay 0 and DurationForOne stays TimeSpan.Zero. Any index of 10 or more is
      // skipped.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 3:
            __RallyPointStationId__ = reader.ReadInt32();
            break;
          case 4:
            __UnitType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
            break;
          case 5:
            __Amount__ = reader.ReadInt32();
            break;
          case 6:
            __AmountDelivered__ = reader.ReadInt32();
            break;
          case 7:
            __CostForOne__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
            break;
          case 8:
            __DurationForOne__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 9:
            __InfrastructurePointsForOne__ = reader.ReadInt32();
            break;
          case 0:
            __Id__ = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
            break;
          case 1:
            __StationId__ = reader.ReadInt32();
            break;
          case 2:
            __HasBeenPaidFor__ = reader.ReadBoolean();
            break;
          default:
            reader.Skip();
            break;
        }
      }

      // The result starts empty and receives all ten locals. Fields missing from a short array end
      // up at their type defaults rather than failing.
      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel();
      ____result.RallyPointStationId = __RallyPointStationId__;
      ____result.UnitType = __UnitType__;
      ____result.Amount = __Amount__;
      ____result.AmountDelivered = __AmountDelivered__;
      ____result.CostForOne = __CostForOne__;
      ____result.DurationForOne = __DurationForOne__;
      ____result.InfrastructurePointsForOne = __InfrastructurePointsForOne__;
      ____result.Id = __Id__;
      ____result.StationId = __StationId__;
      ____result.HasBeenPaidFor = __HasBeenPaidFor__;

      // Pairs with DepthStep above before the finished request is handed back, often to the event
      // formatter that nested it.
      reader.Depth--;
      return ____result;
    }
  }
}
