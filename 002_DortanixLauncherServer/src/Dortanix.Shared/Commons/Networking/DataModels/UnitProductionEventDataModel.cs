using System;
using System.Runtime.Serialization;
using Dortanix.Commons.Events;


namespace Dortanix.Shared.Commons.Networking.DataModels
{
  /// <summary>
  /// Used to track a build event for one or many units.
  /// </summary>
  [DataContract]
  public class UnitProductionEventDataModel
  {
    /// <summary>
    /// Information about what units to build and how many.
    /// </summary>
    [DataMember]
    public UnitProductionDataModel ProductionRequest { get; set; }

    /// <summary>
    /// The StationID of the Station origin.
    /// </summary>
    [DataMember]
    public int StationId { get; set; }

    /// <summary>
    /// The status of this handler.
    /// </summary>
    [DataMember]
    public ConstructionState ConstructionState { get; set; }

    /// <summary>
    /// The unique ID of this event (auto increment)
    /// </summary>
    [DataMember]
    public int Id { get; set; }

    /// <summary>
    /// The total amount of time allocated for the construction of a batch of units (Duration of a single unit is serialized in Production Request)
    /// </summary>
    [DataMember]
    public TimeSpan TotalDuration { get; set; }

    /// <summary>
    /// Used to track when the resources were deducted from the construction giving station
    /// </summary>
    [DataMember]
    public DateTime DateCreated { get; set; }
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
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // Wire order is Id, TotalDuration, DateCreated, StationId, ConstructionState,
      // ProductionRequest. This differs from the class's declaration order. Deserialize uses these
      // same positions 0 to 5.
      writer.WriteArrayHeader(6);
      writer.Write(value.Id);
      formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.TotalDuration, options);
      formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
      writer.Write(value.StationId);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionState>().Serialize(ref writer, value.ConstructionState, options);
      // The nested request is written through its own formatter as an inner ten-element array, or
      // as nil.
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

      // ProductionRequest raises the depth once more while it is read.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      var length = reader.ReadArrayHeader();

      var __ProductionRequest__ = default(global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel);
      var __StationId__ = default(int);
      var __ConstructionState__ = default(global::Dortanix.Commons.Events.ConstructionState);
      var __Id__ = default(int);
      var __TotalDuration__ = default(global::System.TimeSpan);
      var __DateCreated__ = default(global::System.DateTime);

      // A five-element array never reaches position 5, so ProductionRequest stays null. A shorter
      // one also leaves the later fields at their defaults.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          // Case labels are not in position order. Only the label value decides which field a
          // position fills.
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
          // Positions 6 and up are skipped.
          default:
            reader.Skip();
            break;
        }
      }

      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel();
      ____result.ProductionRequest = __ProductionRequest__;
      ____result.StationId = __StationId__;
      ____result.ConstructionState = __ConstructionState__;
      ____result.Id = __Id__;
      ____result.TotalDuration = __TotalDuration__;
      ____result.DateCreated = __DateCreated__;

      // Restores the depth raised by DepthStep before returning.
      reader.Depth--;
      return ____result;
    }
  }
}
