using System;
using System.Runtime.Serialization;


namespace Dortanix.Shared.Commons.Networking.DataModels
{
  /// <summary>
  /// Sent as a ten-element array: Id at 0, StationId at 1, HasBeenPaidFor at 2, then the rest in
  /// declaration order up to InfrastructurePointsForOne at 9.
  /// </summary>
  [DataContract]
  public class UnitProductionDataModel
  {
    #region Basic

    /// <summary>
    /// The DB Key for this description.
    /// </summary>
    [DataMember]
    public Guid Id { get; set; }

    /// <summary>
    /// Station this production is applied at
    /// </summary>
    [DataMember]
    public int StationId { get; set; }

    /// <summary>
    /// Set to true when the resource has been pulled from the empire's balance. This should only happen once true resources are removed from an allied entity when a production line is requested.
    /// </summary>
    [DataMember]
    public bool HasBeenPaidFor { get; set; }

    /// <summary>
    /// Station that the produced units should rallly to.
    /// </summary>
    [DataMember]
    public int RallyPointStationId { get; set; }

    /// <summary>
    /// Unit to produce
    /// </summary>
    [DataMember]
    public UnitType UnitType { get; set; }

    /// <summary>
    /// Amount to produce
    /// </summary>
    [DataMember]
    public int Amount { get; set; }

    /// <summary>
    /// Amount of these units that have been produced so far
    /// </summary>
    [DataMember]
    public int AmountDelivered { get; set; }

    /// <summary>
    /// Cost for unit produced
    /// </summary>
    [DataMember]
    public DynamicResource CostForOne { get; set; }

    /// <summary>
    /// The duration it take to build one unit.
    /// </summary>
    [DataMember]
    public TimeSpan DurationForOne { get; set; }

    /// <summary>
    /// The amount of infrastructure points each of these units provides once completed.
    /// </summary>
    [DataMember]
    public int InfrastructurePointsForOne { get; set; }

    #endregion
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
      // A null request is written as nil and read back as null.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // Must match the ten writes below and positions 0 to 9 in Deserialize.
      writer.WriteArrayHeader(10);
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

      // Adds one nesting level. CostForOne adds another through its own formatter.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      var length = reader.ReadArrayHeader();

      // These locals and the switch cases start at RallyPointStationId. Only the case labels tie a
      // position to a field, so this listing order does not affect the format.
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

      // With length 3, only Id, StationId and HasBeenPaidFor are read. Amount and AmountDelivered
      // stay 0 and CostForOne stays at its default.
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
          // Positions 10 and up are skipped.
          default:
            reader.Skip();
            break;
        }
      }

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

      // Restores the depth raised by DepthStep before returning.
      reader.Depth--;
      return ____result;
    }
  }
}
