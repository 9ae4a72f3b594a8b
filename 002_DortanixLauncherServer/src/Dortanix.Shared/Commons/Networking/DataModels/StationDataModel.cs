/*
 * Defines the station snapshot exchanged between processes, two small slot contracts, and a
 * MessagePack formatter that encodes the snapshot as a fixed 34-element array. Serialize writes
 * each property at the position that matches its Deserialize case index. Integers, doubles and
 * booleans are written directly; every other type goes through the formatter the options' resolver
 * supplies. Deserialize reads the array into locals, fills only the positions it recognizes, skips
 * the rest and assigns everything to a new model at the end. Position, not property name, is the
 * contract, so both methods must change together whenever a property is added, removed or moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Players;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.ClientObjects.Requests;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Entities.Events;


namespace Dortanix.Shared.Commons.Networking.DataModels
{
  /// <summary>
  /// Every property here maps to one array position in StationDataModelFormatter, numbered 0 to 33
  /// in declaration order. The DataMember attributes carry no explicit order, so the formatter's
  /// sequence is the only thing that fixes positions.
  /// </summary>
  [DataContract]
  public class StationDataModel
  {
    #region Basic

    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public int EmpireId { get; set; }

    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Slot 3. HexIndex is not written directly but through the resolver's formatter for it, which
    /// must be registered, or GetFormatterWithVerify throws during both Serialize and Deserialize.
    /// </summary>
    [DataMember]
    public HexIndex Position { get; set; }

    [DataMember]
    public int Level { get; set; }

    [DataMember]
    public double Upkeep { get; set; }

    [DataMember]
    public RestrictionType DockingRestriction { get; set; }

    [DataMember]
    public bool OpenHangarToAllies { get; set; }

    [DataMember]
    public bool Indestructible { get; set; }

    [DataMember]
    public FleetDeceptionType ActiveDeceptionType { get; set; }

    [DataMember]
    public CombatTactic Tactic { get; set; }

    /// <summary>
    /// Slot 11, encoded by the resolver's DateTime formatter rather than by a direct writer call.
    /// </summary>
    [DataMember]
    public DateTime TacticLastChangedDate { get; set; }

    [DataMember]
    public int ClaimStrength { get; set; }

    [DataMember]
    public int ClaimRadius { get; set; }

    [DataMember]
    public int StackingLimit { get; set; }

    [DataMember]
    public int TotalFleetsServiced { get; set; }

    /// <summary>
    /// Slot 16. The handler object is encoded entirely by the resolver's ResourceHandler formatter,
    /// so its inner shape is not fixed by this class.
    /// </summary>
    [DataMember]
    public ResourceHandler ResourceHandler { get; set; }

    /// <summary>
    /// Slots 17 and 18 both go through the resolver's TimeSpan formatter, in this order, so
    /// swapping the two properties in the formatter would silently exchange their values.
    /// </summary>
    [DataMember]
    public TimeSpan UnitProductionQueueMaxLength { get; set; }

    [DataMember]
    public TimeSpan BuildingConstructionQueueMaxLength { get; set; }

    /// <summary>
    /// The collection properties in slots 19 to 23 have no initializer. A model built with new
    /// holds null here, and so does one that Deserialize returns from an array too short to reach
    /// the slot.
    /// </summary>
    [DataMember]
    public Dictionary<UnitType, int> Units { get; set; }

    /// <summary>
    /// Keyed by int. The entries are BuildingSlot values written by the resolver's formatter for
    /// that type, not the BuildingSlotDataModel declared below.
    /// </summary>
    [DataMember]
    public Dictionary<int, BuildingSlot> Buildings { get; set; }

    /// <summary>
    /// A dictionary mapping all card slots this Station object has to the Cards attached to them
    /// </summary>
    [DataMember]
    public Dictionary<CardSlotIndex, AttachedCardDataModel> AttachedCardsBySlot { get; set; }

    /// <summary>
    /// Slot 22. Each list item is encoded with the resolver's BuildingProductionDataModel
    /// formatter, and slot 23 does the same for UnitProductionDataModel.
    /// </summary>
    [DataMember]
    public List<BuildingProductionDataModel> BuildingConstructionQueue { get; set; }

    [DataMember]
    public List<UnitProductionDataModel> UnitProductionQueue { get; set; }


    #endregion Basic

    #region Sector Effect

    /// <summary>
    /// The radius in which this station provides vision.
    /// </summary>
    [DataMember]
    public double ScanRadius { get; set; }

    /// <summary>
    /// Unknown - being depricated.
    /// </summary>
    [DataMember]
    public double ScanStrength { get; set; }

    [DataMember]
    public double InfluenceYield { get; set; }

    #endregion Sector Effect

    #region NPC

    /// <summary>
    /// NPC stations have a template assigned that can also be assigned to other stations. If assigned, this value
    /// will be set to the template's ID. NPC location templates are not saved to the database as with some other
    /// templates (for instance, buildings), so the verification step in Station.UpdateTemplate() is instead
    /// verifying that the template being used is available to all route requests.
    /// </summary>
    [DataMember]
    public int NPC_TemplateId { get; set; }

    /// <summary>
    /// NPC value added to the empire that defeats this station.
    /// </summary>
    [DataMember]
    public int NPC_ConquestPointValue { get; set; }

    /// <summary>
    /// The key that corresponds to the tooltip title that is displayed in-game for this location if it is an NPC station
    /// </summary>
    [DataMember]
    public string NPC_TooltipTitleKey { get; set; }

    /// <summary>
    /// The key that corresponds to the tooltip body that is displayed in-game for this location if it is an NPC station
    /// </summary>
    [DataMember]
    public string NPC_TooltipBodyKey { get; set; }

    #endregion NPC

    #region Crystal Gate

    /// <summary>
    /// Only used if StationType is a CrystalGate - indicates whether this gate has had a jump request pressed from an ally at one of the other gates.
    /// </summary>
    [DataMember]
    public ForwardBaseJumpRequest FOB_ActiveJumpRequest { get; set; }

    #endregion Crystal Gate

    #region System and StationType

    /// <summary>
    /// This defines the type of this station located in the game world.
    /// </summary>
    [DataMember]
    public StationDataModelType StationType { get; set; }

    /// <summary>
    /// Slot 33, the last position. A 33-element array ends before it and leaves SectorId at 0.
    /// </summary>
    [DataMember]
    public int SectorId { get; set; }

    #endregion
  }

  /// <summary>
  /// DataModel for Building slots in Station Models.
  /// </summary>
  [DataContract]
  public class BuildingSlotDataModel
  {
    #region Serialized Properties

    [DataMember]
    public int Key { get; set; }

    [DataMember]
    public BuildingDataModel BuildingInSlot { get; set; }

    #endregion
  }

  /// <summary>
  /// DataModel for Station building slot dictionaries.
  /// </summary>
  [DataContract]
  public class BuildingDictionaryDataModel
  {
    #region Serialized Properties

    [DataMember]
    public int Key { get; set; }

    [DataMember]
    public List<BuildingDataModel> BuildingsInSlot { get; set; }

    #endregion
  }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
  /// <inheritdoc />
  public sealed class StationDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel value, global::MessagePack.MessagePackSerializerOptions options)
    {
      // A null model becomes a single nil token, which Deserialize turns back into null before
      // touching the depth counter.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The count must equal the number of values written below, since readers locate each
      // property only by its position. Declaring 34 but emitting 33 values would make a reader
      // take the next object's first token as slot 33.
      writer.WriteArrayHeader(34);
      // Primitive ints, doubles and booleans use the writer's own compact encodings. For example,
      // an Id of 5 takes one byte, while 70000 takes five.
      writer.Write(value.Id);
      writer.Write(value.EmpireId);
      // Strings go through the resolver's string formatter rather than a direct writer call; slots
      // 2, 29 and 30 use the same path.
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
      writer.Write(value.Level);
      writer.Write(value.Upkeep);
      // Non-primitive values such as RestrictionType are looked up from the resolver on every
      // call, so the wire form depends on which formatter that resolver registers for the type.
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Serialize(ref writer, value.DockingRestriction, options);
      writer.Write(value.OpenHangarToAllies);
      writer.Write(value.Indestructible);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Events.FleetDeceptionType>().Serialize(ref writer, value.ActiveDeceptionType, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Serialize(ref writer, value.Tactic, options);
      formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TacticLastChangedDate, options);
      writer.Write(value.ClaimStrength);
      writer.Write(value.ClaimRadius);
      writer.Write(value.StackingLimit);
      writer.Write(value.TotalFleetsServiced);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.GamePieces.Structures.ResourceHandler>().Serialize(ref writer, value.ResourceHandler, options);
      formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.UnitProductionQueueMaxLength, options);
      formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.BuildingConstructionQueueMaxLength, options);
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, int>>().Serialize(ref writer, value.Units, options);
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.GamePieces.Structures.Buildings.BuildingSlot>>().Serialize(ref writer, value.Buildings, options);
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, global::Dortanix.Shared.Commons.Networking.DataModels.AttachedCardDataModel>>().Serialize(ref writer, value.AttachedCardsBySlot, options);
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel>>().Serialize(ref writer, value.BuildingConstructionQueue, options);
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>>().Serialize(ref writer, value.UnitProductionQueue, options);
      // Slots 24 to 26 are doubles written directly, so ScanRadius, ScanStrength and
      // InfluenceYield keep full 64-bit precision.
      writer.Write(value.ScanRadius);
      writer.Write(value.ScanStrength);
      writer.Write(value.InfluenceYield);
      writer.Write(value.NPC_TemplateId);
      writer.Write(value.NPC_ConquestPointValue);
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NPC_TooltipTitleKey, options);
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NPC_TooltipBodyKey, options);
      // Slot 31. Its encoding, including the null case, belongs to the resolver's
      // ForwardBaseJumpRequest formatter.
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest>().Serialize(ref writer, value.FOB_ActiveJumpRequest, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModelType>().Serialize(ref writer, value.StationType, options);
      // Slot 33 closes the array, bringing the count of written values to the 34 declared in the
      // header.
      writer.Write(value.SectorId);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      // TryReadNil consumes the nil token only when one is present, so for a real array the reader
      // still sits on the array header.
      if (reader.TryReadNil())
      {
        return null;
      }

      // Counts one nesting level against options.Security's maximum depth and throws when it is
      // exceeded. The matching decrement happens just before returning.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      // The element count comes from the payload and is not compared with 34; the loop below
      // adapts to whatever length arrives.
      var length = reader.ReadArrayHeader();

      // Locals start at type defaults, so any position missing from a short array leaves 0, false,
      // null or a default struct in the model.
      var __Id__ = default(int);
      var __EmpireId__ = default(int);
      var __Name__ = default(string);
      var __Position__ = default(global::Dortanix.HexIndex);
      var __Level__ = default(int);
      var __Upkeep__ = default(double);
      var __DockingRestriction__ = default(global::Dortanix.Players.RestrictionType);
      var __OpenHangarToAllies__ = default(bool);
      var __Indestructible__ = default(bool);
      var __ActiveDeceptionType__ = default(global::Dortanix.Shared.Commons.Entities.Events.FleetDeceptionType);
      var __Tactic__ = default(global::Dortanix.Shared.Commons.CombatSystem.CombatTactic);
      var __TacticLastChangedDate__ = default(global::System.DateTime);
      var __ClaimStrength__ = default(int);
      var __ClaimRadius__ = default(int);
      var __StackingLimit__ = default(int);
      var __TotalFleetsServiced__ = default(int);
      var __ResourceHandler__ = default(global::Dortanix.GamePieces.Structures.ResourceHandler);
      var __UnitProductionQueueMaxLength__ = default(global::System.TimeSpan);
      var __BuildingConstructionQueueMaxLength__ = default(global::System.TimeSpan);
      var __Units__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, int>);
      var __Buildings__ = default(global::System.Collections.Generic.Dictionary<int, global::Dortanix.GamePieces.Structures.Buildings.BuildingSlot>);
      var __AttachedCardsBySlot__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, global::Dortanix.Shared.Commons.Networking.DataModels.AttachedCardDataModel>);
      var __BuildingConstructionQueue__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel>);
      var __UnitProductionQueue__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>);
      var __ScanRadius__ = default(double);
      var __ScanStrength__ = default(double);
      var __InfluenceYield__ = default(double);
      var __NPC_TemplateId__ = default(int);
      var __NPC_ConquestPointValue__ = default(int);
      var __NPC_TooltipTitleKey__ = default(string);
      var __NPC_TooltipBodyKey__ = default(string);
      var __FOB_ActiveJumpRequest__ = default(global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest);
      var __StationType__ = default(global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModelType);
      var __SectorId__ = default(int);

      // Example: a 30-element array fills slots 0 to 29, ending with NPC_TooltipTitleKey. It
      // leaves NPC_TooltipBodyKey, FOB_ActiveJumpRequest, StationType and SectorId at their
      // defaults.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            // ReadInt32 accepts any MessagePack integer encoding but throws OverflowException when
            // the stored value lies outside the int range.
            __Id__ = reader.ReadInt32();
            break;
          case 1:
            __EmpireId__ = reader.ReadInt32();
            break;
          case 2:
            // Each resolver-backed case must request the same type Serialize used at that
            // position; otherwise the bytes are decoded by the wrong formatter.
            __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
            break;
          case 3:
            __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
            break;
          case 4:
            __Level__ = reader.ReadInt32();
            break;
          case 5:
            __Upkeep__ = reader.ReadDouble();
            break;
          case 6:
            __DockingRestriction__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Deserialize(ref reader, options);
            break;
          case 7:
            // ReadBoolean throws when the token at slot 7 is not a boolean, so changing this
            // property's type breaks payloads already encoded with a boolean.
            __OpenHangarToAllies__ = reader.ReadBoolean();
            break;
          case 8:
            __Indestructible__ = reader.ReadBoolean();
            break;
          case 9:
            __ActiveDeceptionType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Events.FleetDeceptionType>().Deserialize(ref reader, options);
            break;
          case 10:
            __Tactic__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Deserialize(ref reader, options);
            break;
          case 11:
            __TacticLastChangedDate__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
            break;
          case 12:
            __ClaimStrength__ = reader.ReadInt32();
            break;
          case 13:
            __ClaimRadius__ = reader.ReadInt32();
            break;
          case 14:
            __StackingLimit__ = reader.ReadInt32();
            break;
          case 15:
            __TotalFleetsServiced__ = reader.ReadInt32();
            break;
          case 16:
            // Slot 16 rebuilds the ResourceHandler entirely through the resolver; this method sets
            // no members on it.
            __ResourceHandler__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.GamePieces.Structures.ResourceHandler>().Deserialize(ref reader, options);
            break;
          case 17:
            __UnitProductionQueueMaxLength__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 18:
            // Slot 18 must stay after slot 17. Both are TimeSpan, so no type check would catch the
            // two being swapped.
            __BuildingConstructionQueueMaxLength__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 19:
            // Slots 19 to 23 delegate whole collections, including their element counts, to
            // resolver formatters; this method never iterates them.
            __Units__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, int>>().Deserialize(ref reader, options);
            break;
          case 20:
            __Buildings__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.GamePieces.Structures.Buildings.BuildingSlot>>().Deserialize(ref reader, options);
            break;
          case 21:
            __AttachedCardsBySlot__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, global::Dortanix.Shared.Commons.Networking.DataModels.AttachedCardDataModel>>().Deserialize(ref reader, options);
            break;
          case 22:
            __BuildingConstructionQueue__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel>>().Deserialize(ref reader, options);
            break;
          case 23:
            __UnitProductionQueue__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel>>().Deserialize(ref reader, options);
            break;
          case 24:
            __ScanRadius__ = reader.ReadDouble();
            break;
          case 25:
            __ScanStrength__ = reader.ReadDouble();
            break;
          case 26:
            __InfluenceYield__ = reader.ReadDouble();
            break;
          case 27:
            __NPC_TemplateId__ = reader.ReadInt32();
            break;
          case 28:
            __NPC_ConquestPointValue__ = reader.ReadInt32();
            break;
          case 29:
            __NPC_TooltipTitleKey__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
            break;
          case 30:
            __NPC_TooltipBodyKey__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
            break;
          case 31:
            __FOB_ActiveJumpRequest__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest>().Deserialize(ref reader, options);
            break;
          case 32:
            // Slot 32 restores StationType through the resolver. Because it precedes SectorId, a
            // 33-element array still sets it.
            __StationType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModelType>().Deserialize(ref reader, options);
            break;
          case 33:
            __SectorId__ = reader.ReadInt32();
            break;
          // Positions 34 and above are read past with Skip, nested content included. For example,
          // a 36-element array has slots 34 and 35 discarded.
          default:
            reader.Skip();
            break;
        }
      }

      // The model is created only after the whole array has been consumed, so a read that throws
      // midway produces no partially filled object.
      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel();
      ____result.Id = __Id__;
      ____result.EmpireId = __EmpireId__;
      ____result.Name = __Name__;
      ____result.Position = __Position__;
      ____result.Level = __Level__;
      ____result.Upkeep = __Upkeep__;
      ____result.DockingRestriction = __DockingRestriction__;
      ____result.OpenHangarToAllies = __OpenHangarToAllies__;
      ____result.Indestructible = __Indestructible__;
      ____result.ActiveDeceptionType = __ActiveDeceptionType__;
      ____result.Tactic = __Tactic__;
      ____result.TacticLastChangedDate = __TacticLastChangedDate__;
      ____result.ClaimStrength = __ClaimStrength__;
      ____result.ClaimRadius = __ClaimRadius__;
      ____result.StackingLimit = __StackingLimit__;
      ____result.TotalFleetsServiced = __TotalFleetsServiced__;
      ____result.ResourceHandler = __ResourceHandler__;
      ____result.UnitProductionQueueMaxLength = __UnitProductionQueueMaxLength__;
      ____result.BuildingConstructionQueueMaxLength = __BuildingConstructionQueueMaxLength__;
      ____result.Units = __Units__;
      ____result.Buildings = __Buildings__;
      ____result.AttachedCardsBySlot = __AttachedCardsBySlot__;
      ____result.BuildingConstructionQueue = __BuildingConstructionQueue__;
      ____result.UnitProductionQueue = __UnitProductionQueue__;
      ____result.ScanRadius = __ScanRadius__;
      ____result.ScanStrength = __ScanStrength__;
      ____result.InfluenceYield = __InfluenceYield__;
      ____result.NPC_TemplateId = __NPC_TemplateId__;
      ____result.NPC_ConquestPointValue = __NPC_ConquestPointValue__;
      ____result.NPC_TooltipTitleKey = __NPC_TooltipTitleKey__;
      ____result.NPC_TooltipBodyKey = __NPC_TooltipBodyKey__;
      ____result.FOB_ActiveJumpRequest = __FOB_ActiveJumpRequest__;
      ____result.StationType = __StationType__;
      ____result.SectorId = __SectorId__;

      // Undoes the DepthStep increment so that sibling objects read later by the caller are
      // measured from the right depth.
      reader.Depth--;
      return ____result;
    }
  }
}
