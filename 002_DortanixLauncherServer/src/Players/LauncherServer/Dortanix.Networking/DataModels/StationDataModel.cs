namespace Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Commons.ClientObjects.Requests;
    using Dortanix.Entities.Stations;
    using Dortanix.GamePieces.Structures;
    using Dortanix.GamePieces.Structures.Buildings;
    using Dortanix.Players;
    using Dortanix.Shared.Commons.CombatSystem;
    using Dortanix.Shared.Commons.ClientObjects.Requests;
    using Dortanix.Shared.Commons.Entities.Events;
    using Dortanix.Shared.Commons.Entities.SuperStructures;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using MessagePack;
    using Dortanix.Shared.Commons.Attributes.Cards.Slots;

    /// <summary>
    /// The full data for a communicating a given station to the client.  This type gets converted to the appropriate drop in replacement for the Create call.
    /// </summary>
    [MessagePackObject(false)]
    public class StationDataModel
    {
        /// <summary>
        /// Gets or sets the station id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [Key(0)]
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the owning empire faction.
        /// </summary>
        /// <value>
        /// The faction id.
        /// </value>
        [Key(1)]
        public Int32 EmpireId { get; set; }

        /// <summary>
        /// Gets or sets the station name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Key(2)]
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the station position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        [Key(3)]
        public HexIndex Position { get; set; }

        /// <summary>
        /// Gets or sets the station level.
        /// </summary>
        /// <value>
        /// The level.
        /// </value>
        [Key(4)]
        public Int32 Level { get; set; }

        /// <summary>
        /// Gets or sets the per round upkeep cost, resources drained per travel to the station to replenish resource stockpiles.
        /// </summary>
        /// <value>
        /// The upkeep.
        /// </value>
        [Key(5)]
        public Double Upkeep { get; set; }

        /// <summary>
        /// Gets or sets the restriction on which empire factions are able to dock at any friendly station.
        /// </summary>
        /// <value>
        /// The restriction on whether an owning empire can be docked by enemies.
        /// </value>
        [Key(6)]
        public RestrictionType DockingRestriction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the station's hangar is available to all friendlies regardless of permit status.
        /// </summary>
        [Key(7)]
        public Boolean OpenHangarToAllies { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the station is intangible and prevents fleet execution with it as a target.
        /// </summary>
        [Key(8)]
        public Boolean Indestructible { get; set; }

        /// <summary>
        /// Gets or sets the active fleet deception status.
        /// </summary>
        /// <value>
        /// The type of the active deception.
        /// </value>
        [Key(9)]
        public FleetDeceptionType ActiveDeceptionType { get; set; }

        /// <summary>
        /// Gets or sets the station tactic for when a fleet defends it in battle.
        /// </summary>
        /// <value>
        /// The tactic.
        /// </value>
        [Key(10)]
        public CombatTactic Tactic { get; set; }

        /// <summary>
        /// Gets or sets the last time the station changed its station tactic.
        /// </summary>
        /// <value>
        /// The tactic last changed date.
        /// </value>
        [Key(11)]
        public DateTime TacticLastChangedDate { get; set; }

        /// <summary>
        /// The station's 'claim strength'.  When a fleet or another station blockades it, the claim
        /// strength will reduce as determined by the blockader's claim strength.  When it reaches zero, the station converts
        /// to the owning empire's control.
        /// </summary>
        /// <value>
        /// The claim strength.
        /// </value>
        [Key(12)]
        public Int32 ClaimStrength { get; set; }

        /// <summary>
        /// Gets or sets the claim radius of the station.  When a blockade takes place, hexcells within this radius will have their claim strength reduced.
        /// </summary>
        /// <value>
        /// The claim radius in hexcells.
        /// </value>
        [Key(13)]
        public Int32 ClaimRadius { get; set; }

        /// <summary>
        /// Gets or sets the current value of how many fleets a station can service, if it is idle and the player has available hangar space.
        /// </summary>
        /// <value>
        /// The maximum fleet stack limit.
        /// </value>
        [Key(14)]
        public Int32 StackingLimit { get; set; }

        /// <summary>
        /// Gets or sets the total fleets serviced.  After enough fleets are serviced, a multiplier value is activated.
        /// </summary>
        /// <value>
        /// The total fleets that have been serviced by this station.
        /// </value>
        [Key(15)]
        public Int32 TotalFleetsServiced { get; set; }

        /// <summary>
        /// Gets or sets the resource handler.
        /// </summary>
        /// <value>
        /// The resource handler.
        /// </value>
        [Key(16)]
        public ResourceHandler ResourceHandler { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the unit production queue.
        /// </summary>
        /// <value>
        /// The maximum length of the unit production queue.
        /// </value>
        [Key(17)]
        public TimeSpan UnitProductionQueueMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the building queue.
        /// </summary>
        /// <value>
        /// The maximum length of the building queue.
        /// </value>
        [Key(18)]
        public TimeSpan BuildingConstructionQueueMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the units.
        /// </summary>
        /// <value>
        /// The units.
        /// </value>
        [Key(19)]
        public Dictionary<UnitType, Int32> Units { get; set; }

        /// <summary>
        /// Gets or sets the buildings.
        /// </summary>
        /// <value>
        /// The buildings.
        /// </value>
        [Key(20)]
        public Dictionary<Int32, BuildingSlot> Buildings { get; set; }

        /// <summary>
        /// Gets or sets the cards attached to the station.
        /// </summary>
        /// <value>
        /// The cards.
        /// </value>
        [Key(21)]
        public Dictionary<CardSlotIndex, AttachedCardDataModel> AttachedCardsBySlot { get; set; }

        /// <summary>
        /// Gets or sets the building queue.
        /// </summary>
        /// <value>
        /// The building queue.
        /// </value>
        [Key(22)]
        public List<BuildingProductionDataModel> BuildingConstructionQueue { get; set; }

        /// <summary>
        /// Gets or sets the unit queue.
        /// </summary>
        /// <value>
        /// The unit queue.
        /// </value>
        [Key(23)]
        public List<UnitProductionDataModel> UnitProductionQueue { get; set; }

        /// <summary>
        /// Gets or sets the scan radius.
        /// </summary>
        /// <value>
        /// The scan radius.
        /// </value>
        [Key(24)]
        public Double ScanRadius { get; set; }

        /// <summary>
        /// Gets or sets the scan strength.
        /// </summary>
        /// <value>
        /// The scan strength.
        /// </value>
        [Key(25)]
        public Double ScanStrength { get; set; }

        /// <summary>
        /// Gets or sets the influence yield.
        /// </summary>
        /// <value>
        /// The influence yield.
        /// </value>
        [Key(26)]
        public Double InfluenceYield { get; set; }

        /// <summary>
        /// Gets or sets the npc_ template id.
        /// </summary>
        /// <value>
        /// The npc_ template id.
        /// </value>
        [Key(27)]
        public Int32 NPC_TemplateId { get; set; }
        /// <summary>
        /// Gets or sets the npc_ conquest point value.
        /// </summary>
        /// <value>
        /// The npc_ conquest point value.
        /// </value>
        [Key(28)]
        public Int32 NPC_ConquestPointValue { get; set; }
        /// <summary>
        /// Gets or sets the npc_ tooltip title key.
        /// </summary>
        /// <value>
        /// The npc_ tooltip title key.
        /// </value>
        [Key(29)]
        public String NPC_TooltipTitleKey { get; set; }
        /// <summary>
        /// Gets or sets the npc_ tooltip body key.
        /// </summary>
        /// <value>
        /// The npc_ tooltip body key.
        /// </value>
        [Key(30)]
        public String NPC_TooltipBodyKey { get; set; }

        /// <summary>
        /// Gets or sets the active jump request for this FOB, if any.
        /// </summary>
        /// <value>
        /// The active jump request.
        /// </value>
        [Key(31)]
        public ForwardBaseJumpRequest FOB_ActiveJumpRequest { get; set; }

        /// <summary>
        /// Gets or sets the type of the station.
        /// </summary>
        /// <value>
        /// The type of the station.
        /// </value>
        [Key(32)]
        public StationDataModelType StationType { get; set; }

        /// <summary>
        /// Gets or sets the sector id.
        /// </summary>
        /// <value>
        /// The sector id.
        /// </value>
        [Key(33)]
        public Int32 SectorId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StationDataModel"/> class.
        /// </summary>
        public StationDataModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="StationDataModel"/> class from another station base.
        /// </summary>
        /// <param name="station">The underlying station.</param>
        public StationDataModel(AStation station)
        {
            // The properties are copied field by field. A new station property is only sent if it
            // is added here, given a Key, and handled in both formatter methods.
            this.Id = station.Id;
            this.EmpireId = station.EmpireId;
            this.Name = station.Name;
            this.Position = station.Position;
            this.Level = station.Level;
            this.Upkeep = station.Upkeep;
            this.DockingRestriction = station.DockingRestriction;
            this.OpenHangarToAllies = station.OpenHangarToAllies;
            this.Indestructible = station.Indestructible;
            this.ActiveDeceptionType = station.ActiveDeceptionType;
            this.Tactic = station.Tactic;
            this.TacticLastChangedDate = station.TacticLastChangedDate;
            this.ClaimRadius = station.ClaimRadius;
            this.ClaimStrength = station.ClaimStrength;
            this.StackingLimit = station.StackingLimit;
            this.TotalFleetsServiced = station.TotalFleetsServiced;
            // ResourceHandler and Buildings are assigned straight from the station, not rebuilt.
            // Because Buildings is a Dictionary, the model and the station share one dictionary
            // instance.
            this.ResourceHandler = station.ResourceHandler;
            this.UnitProductionQueueMaxLength = station.UnitProductionQueueMaxLength;
            this.BuildingConstructionQueueMaxLength = station.BuildingConstructionQueueMaxLength;
            // Only the count of each unit type's collection is sent. For example, a type holding
            // three units becomes the entry type -> 3. LINQ throws if Units is null.
            this.Units = station.Units.ToDictionary(u => u.Key, u => u.Value.Count);
            this.Buildings = station.Buildings;
            // Each attached card and each queue entry is wrapped in its own data model. The LINQ
            // calls here throw if the source collection is null.
            this.AttachedCardsBySlot = station.AttachedCardsBySlot.ToDictionary(c => c.Key, c => new AttachedCardDataModel(c.Value));
            this.BuildingConstructionQueue = station.BuildingConstructionQueue.Select(c => new BuildingProductionDataModel(c)).ToList();
            this.UnitProductionQueue = station.UnitProductionQueue.Select(u => new UnitProductionDataModel(u)).ToList();
            this.ScanRadius = station.ScanRadius;
            this.ScanStrength = station.ScanStrength;
            this.InfluenceYield = station.InfluenceYield;
            this.SectorId = station.SectorId;

            // Station is the fallback for any AStation that matches none of the checks below. The
            // first matching check wins, so if one of these types derives from another, the more
            // specific type must come first.
            this.StationType = StationDataModelType.Station;
            // The NPC_ fields are filled only for NpcStation and FOB_ActiveJumpRequest only for
            // ForwardBase. For every other type they keep their defaults (0 or null), so they are
            // still serialized but carry no data.
            if (station is NpcStation npc)
            {
                this.StationType = StationDataModelType.NPCStation;
                this.NPC_TemplateId = npc.TemplateId;
                this.NPC_ConquestPointValue = npc.ConquestPointValue;
                this.NPC_TooltipTitleKey = npc.TooltipTitleKey;
                this.NPC_TooltipBodyKey = npc.TooltipBodyKey;
            }
            else if (station is ForwardBase fob)
            {
                this.StationType = StationDataModelType.FOBStation;
                this.FOB_ActiveJumpRequest = fob.ActiveJumpRequest;
            }
            else if (station is AllianceStation alliance)
            {
                this.StationType = StationDataModelType.AllianceStation;
            }
            else if (station is SuperStructure ss)
            {
                this.StationType = StationDataModelType.SuperStructureStation;
            }
        }

        /// <summary>
        /// Gets the completed station from the appropriate type.
        /// </summary>
        public AStation GetStation()
        {
            // This switch reverses the type mapping in the constructor. A new StationDataModelType
            // needs a case both there and here, or GetStation throws for it.
            switch (StationType)
            {
                case StationDataModelType.Station: return new Station(this);
                case StationDataModelType.NPCStation: return new NpcStation(this);
                case StationDataModelType.FOBStation: return new ForwardBase(this);
                case StationDataModelType.AllianceStation: return new AllianceStation(this);
                case StationDataModelType.SuperStructureStation: return new Shared.Commons.Entities.SuperStructures.SuperStructure(this);
            }

            // This should never be reached.
            throw new Exception($"StationType ({StationType}) was not found... failed to create station from DataModel. StationId = {Id}");
        }
    }

  /// <summary>
  /// DataModel for Building slots in Station Models.
  /// </summary>
  [DataContract]
  public class BuildingSlotDataModel
  {
    #region Serialized Properties

    /// <summary>
    /// Key is the slot identifier, paired with the building that occupies the slot.
    /// </summary>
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

    /// <summary>
    /// Key is the slot identifier; unlike BuildingSlotDataModel, this type holds a list of
    /// buildings for the slot.
    /// </summary>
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
      // A null station is written as a single nil, which Deserialize maps back to null.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The count 34 must match the writes below, one for each Key from 0 to 33 in order. Adding a
      // property means raising this count, adding a write at the new index, and adding a matching
      // case in Deserialize.
      writer.WriteArrayHeader(34);
      writer.Write(value.Id);
      writer.Write(value.EmpireId);
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
      writer.Write(value.Level);
      writer.Write(value.Upkeep);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Serialize(ref writer, value.DockingRestriction, options);
      writer.Write(value.OpenHangarToAllies);
      writer.Write(value.Indestructible);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Events.FleetDeceptionType>().Serialize(ref writer, value.ActiveDeceptionType, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Serialize(ref writer, value.Tactic, options);
      formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TacticLastChangedDate, options);
      // ClaimStrength (Key 12) is written before ClaimRadius (Key 13), following Key order even
      // though the constructor assigns them the other way round.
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
      writer.Write(value.ScanRadius);
      writer.Write(value.ScanStrength);
      writer.Write(value.InfluenceYield);
      writer.Write(value.NPC_TemplateId);
      writer.Write(value.NPC_ConquestPointValue);
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NPC_TooltipTitleKey, options);
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NPC_TooltipBodyKey, options);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest>().Serialize(ref writer, value.FOB_ActiveJumpRequest, options);
      // StationType travels at index 32 so the receiver can call GetStation and rebuild the
      // matching AStation subclass.
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModelType>().Serialize(ref writer, value.StationType, options);
      writer.Write(value.SectorId);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      // Nesting depth is checked here because the dictionaries, lists and nested models below
      // recurse into further formatters. The decrement at the end balances it.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      // Uses the array length from the payload, not 34. A shorter array from an older sender
      // leaves the later fields at their defaults, for example SectorId as 0.
      var length = reader.ReadArrayHeader();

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

      // Elements are assigned by index to match the Key order used in Serialize; a reordered case
      // would silently place values in the wrong properties.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            __Id__ = reader.ReadInt32();
            break;
          case 1:
            __EmpireId__ = reader.ReadInt32();
            break;
          case 2:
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
            __ResourceHandler__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.GamePieces.Structures.ResourceHandler>().Deserialize(ref reader, options);
            break;
          case 17:
            __UnitProductionQueueMaxLength__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 18:
            __BuildingConstructionQueueMaxLength__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
            break;
          case 19:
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
            __StationType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModelType>().Deserialize(ref reader, options);
            break;
          case 33:
            __SectorId__ = reader.ReadInt32();
            break;
          // Indices from 34 upward are skipped, so a sender with additional trailing fields can
          // still be read.
          default:
            reader.Skip();
            break;
        }
      }

      // Properties are set only after every element has been read, so a failure part way through
      // never produces a half-filled station.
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

      reader.Depth--;
      return ____result;
    }
  }
}
