/*
 * Holds the state shared by every kind of station, which is stored in MongoDB and rebuilt either
 * from a StationDataModel or from an empire, position, name and set of slots. The station holds
 * its resources through a ResourceHandler, a unit garrison keyed by UnitType, building slots keyed
 * by slot id, and two ordered queues: one for building construction and one for unit production.
 * Queries answer questions about buildings from the slots plus whatever is still queued. Changes
 * go through small mutators that edit those collections directly. Queue reordering is validated
 * first and then applied by removing and reinserting the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Attributes.Cards;
using Dortanix.Commons;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Commons.Board;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Managers;
using Dortanix.Players;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Attributes.Effects;
namespace Dortanix.Entities.Stations
{
    /// <summary>
    /// Root of a polymorphic Bson hierarchy, so the listed subclasses can be stored and loaded
    /// through this base type with a discriminator.
    /// </summary>
    [BsonDiscriminator(RootClass = true)]
    [BsonKnownTypes(typeof(Station), typeof(AllianceStation), typeof(ForwardBase), typeof(SuperStructure))]
    public abstract class AStation : AEntity<int>, IClaimProvider, IStructure
    {
        /// <summary>
        /// Not persisted; each subclass supplies its own value, and the building slot layout is
        /// chosen from it.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public abstract Dortanix.Commons.Rules.StationType StationType { get; }

        public int EmpireId { get; set; }
        public virtual HexIndex Position { get; set; }
        public int ClaimStrength { get; set; }
        /// <summary>
        /// Stored under the element name "ZoneId", so stored documents keep using that key while
        /// the code uses SectorId.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonElement("ZoneId")]
        public int SectorId { get; set; }
        public virtual string Name { get; set; }
        public int ClaimRadius { get; set; }
        public TimeSpan UnitProductionQueueMaxLength { get; set; }
        public TimeSpan BuildingConstructionQueueMaxLength { get; set; }

        /// <summary>
        /// Looked up by station Id on every access rather than cached, so it always reflects the
        /// manager's current state.
        /// </summary>
        public BuildingProductionEvent BuildingEvent => Shared.Commons.Managers.ProductionEventManager.GetBuidlingForStation(Id);
        public UnitProductionEvent ProductionEvent => Shared.Commons.Managers.ProductionEventManager.GetUnitForStation(Id);
        public string NamedLink => Position.ToMapLink(Name, "primary");

        public RestrictionType DockingRestriction { get; set; }
        public bool OpenHangarToAllies { get; set; }

        public int Level { get; set; }
        /// <summary>
        /// Level is zero-based internally; players see it one higher, so Level 0 is shown as 1.
        /// </summary>
        public virtual int LevelViewed() => (Level + 1);

        public ConstructionRequest CurrentConstruction
        {
            // The head of the queue is the construction being worked on; null when the queue is
            // empty.
            get { return BuildingConstructionQueue.FirstOrDefault(); }
        }

        public double Upkeep { get; set; }

        public ResourceHandler ResourceHandler { get; set; }
        public bool Indestructible { get; set; }
        public FleetDeceptionType ActiveDeceptionType { get; set; }

        public double ScanRadius { get; set; }
        public double ScanStrength { get; set; }
        public double InfluenceYield { get; set; }

        public CombatTactic Tactic { get; set; }
        public DateTime TacticLastChangedDate { get; set; }

        public Dictionary<UnitType, Unit> Units { get; set; } = new Dictionary<UnitType, Unit>();
        public List<UnitProductionRequest> UnitProductionQueue { get; set; } = new List<UnitProductionRequest>();
        public Dictionary<int, BuildingSlot> Buildings { get; set; } = new Dictionary<int, BuildingSlot>();
        public List<ConstructionRequest> BuildingConstructionQueue { get; set; } = new List<ConstructionRequest>();

        public Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot { get; set; } = new Dictionary<CardSlotIndex, AttachedCard>();
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public Shared.Commons.Attributes.Effects.SerializedEffect[] ObservedEffects { get; set; } = new Shared.Commons.Attributes.Effects.SerializedEffect[0];
        /// <summary>
        /// Parameterless constructor used by the serializer and chained from the position
        /// constructor; it starts at level 0 with empty resources and the Turtling tactic.
        /// </summary>
        protected AStation()
        {
            BuildingConstructionQueue = new List<ConstructionRequest>();
            AttachedCardsBySlot = new Dictionary<CardSlotIndex, AttachedCard>();
            Level = 0;
            ResourceHandler = new ResourceHandler(DynamicResource.None, DynamicResource.None, 0);
            Indestructible = false;
            Tactic = CombatTactic.Turtling;
            // DateTime.MinValue marks a tactic that has never been changed.
            TacticLastChangedDate = DateTime.MinValue;
        }

        /// <summary>
        /// Rebuilds a station from its data model, copying scalar fields and wrapping collection
        /// entries in entity objects.
        /// </summary>
        protected AStation(StationDataModel dataModel)
        {
            Id = dataModel.Id;
            EmpireId = dataModel.EmpireId;
            Name = dataModel.Name;
            Position = dataModel.Position;
            Level = dataModel.Level;
            Upkeep = dataModel.Upkeep;
            DockingRestriction = dataModel.DockingRestriction;
            OpenHangarToAllies = dataModel.OpenHangarToAllies;
            Indestructible = dataModel.Indestructible;
            ActiveDeceptionType = dataModel.ActiveDeceptionType;
            Tactic = dataModel.Tactic;
            TacticLastChangedDate = dataModel.TacticLastChangedDate;
            ClaimStrength = dataModel.ClaimStrength;
            ClaimRadius = dataModel.ClaimRadius;
            ScanRadius = dataModel.ScanRadius;
            ScanStrength = dataModel.ScanStrength;
            InfluenceYield = dataModel.InfluenceYield;
            StackingLimit = dataModel.StackingLimit;
            TotalFleetsServiced = dataModel.TotalFleetsServiced;
            ResourceHandler = dataModel.ResourceHandler;
            UnitProductionQueueMaxLength = dataModel.UnitProductionQueueMaxLength;
            BuildingConstructionQueueMaxLength = dataModel.BuildingConstructionQueueMaxLength;
            // Each Unit is built with EmpireId and Id, so those two must be assigned before this
            // line or the units would carry default ids.
            Units = dataModel.Units.ToDictionary(u => u.Key, u => new Unit(u.Key, EmpireId, Id, u.Value));
            // The dictionary is assigned by reference, so this station and the data model share
            // the same Buildings instance.
            Buildings = dataModel.Buildings;
            AttachedCardsBySlot = dataModel.AttachedCardsBySlot.ToDictionary(c => c.Key, c => new AttachedCard(c.Value));
            BuildingConstructionQueue = dataModel.BuildingConstructionQueue.Select(c => new ConstructionRequest(c)).ToList();
            UnitProductionQueue = dataModel.UnitProductionQueue.Select(c => new UnitProductionRequest(c)).ToList();
            SectorId = dataModel.SectorId;
        }


        /// <summary>
        /// Creates a new station. The base constructor runs first, so the defaults it sets are then
        /// overridden here.
        /// </summary>
        protected AStation(int empireId, HexIndex position, string name, IDictionary<int, BuildingSlot> slots)
            : this()
        {
            EmpireId = empireId;
            Position = position;
            // Sector is derived from the hex position rather than supplied by the caller.
            SectorId = MapServiceDelegate.GetSectorID(position);
            
            Name = name;
            DockingRestriction = RestrictionType.AlliesOnly;
            // The slot set comes from the rules for this StationType. A caller-supplied slot with
            // a matching id is copied in, and every other slot starts empty; caller slots whose
            // ids the rules do not list are dropped. StationType is a virtual call made during
            // base construction, so a subclass override runs before the subclass constructor body.
            Buildings = BuildingRules.GetAllBuildingSlotsForStationType(StationType).ToDictionary(t => t.Id, t => slots.ContainsKey(t.Id) ? slots[t.Id].Copy() : new BuildingSlot { Id = t.Id });
            Indestructible = false;
        }

        public void SetInitialResources(DynamicResource initialResources, DynamicResource production, double resourceCap)
        {
            // Replaces the whole handler, discarding any resources held before.
            ResourceHandler = new ResourceHandler(initialResources, production, resourceCap);
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public virtual Cell Cell { get => Cell.At(Position); }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public virtual AEmpire Empire { get => EmpireManager.Get(EmpireId); }

        /// <summary>
        /// True only when the owning empire is the concrete Empire type and names this station as
        /// its capital; any other AEmpire yields false.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public bool IsCapital
        {
            get
            {
                var empire = Empire as Empire;
                return empire != null && empire.CapitalId == this.Id;
            }
        }

        public void SetName(string newName)
        {
            Name = newName;
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public IEnumerable<Outpost> Outposts
        {
            get
            {
                return OutpostManager.GetOutpostsFor(this);
            }
        }

        /// <summary>
        /// The container is created lazily and kept out of storage; it is rebuilt on first access
        /// after load.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        private StationCardContainer _cardContainer;

        public StationCardContainer Cards
        {
            get
            {
                return _cardContainer ?? (_cardContainer = new StationCardContainer(this));
            }
        }

        /// <summary>
        /// Each fleet above StackingLimit adds 0.1 to the penalty.
        /// </summary>
        public const double OvercrowdingPenaltyPerFleetBeyondLimit = 0.1;
        public int StackingLimit { get; set; }
        public int TotalFleetsServiced { get; set; }

        /// <summary>
        /// Example: with 7 fleets serviced and a limit of 4, the penalty is 0.1 × 3 = 0.3. With 3
        /// fleets, Math.Max clamps the excess to 0, so the penalty is 0.
        /// </summary>
        public double GetStackingPenalty()
        {
            return OvercrowdingPenaltyPerFleetBeyondLimit * Math.Max(TotalFleetsServiced - StackingLimit, 0);
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public IEnumerable<Fleet> Fleets { get => FleetManager.GetFor(this); }

        /// <summary>
        /// Fleets tied to this station come from the manager, while serviced fleets are whatever
        /// fleets stand on the station's hex.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public IEnumerable<Fleet> FleetsServiced { get => FleetManager.At(Position); }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public DynamicResource Production
        {
            get { return ResourceHandler.Production; }
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public double ResourceCap
        {
            get { return ResourceHandler.Capacity; }
        }

        /// <summary>
        /// Base stations harvest nothing; subclasses that harvest override this.
        /// </summary>
        public virtual HarvestValue GetHarvestValue()
        {
            return default(HarvestValue);
        }

        public DynamicResource CurrentResources
        {
            get { return ResourceHandler.ResourcesNow; }
        }

        /// <summary>
        /// Net deuterium flow rather than a stored amount: production minus upkeep. For example,
        /// production 5 with upkeep 8 gives -3, which makes IsOutOfSupply true.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public double CurrentDeuterium
        {
            get
            {
                return ResourceHandler.Production.Deuterium - Upkeep;
            }
        }

        /// <summary>
        /// Only the non-deuterium part of the cost is checked against stored resources, because
        /// deuterium is treated as a flow through CurrentDeuterium.
        /// </summary>
        public virtual bool Affords(DynamicResource resources)
        {
            return ResourceHandler.Affords(resources.ExceptDeuterium);
        }

        public void Deposit(DynamicResource resources)
        {
            ResourceHandler.Modify(resources, false);
        }

        /// <summary>
        /// Withdrawing is a deposit of the negated amount through the same Modify call.
        /// </summary>
        public void Withdraw(DynamicResource resources)
        {
            ResourceHandler.Modify(-resources, false);
        }
        public void Upgrade()
        {
            SetLevel(Level + 1);
        }

        public void SetLevel(int level)
        {
            Level = level;
        }

        /// <summary>
        /// Levels above 3 still map to StationVersion3. For example, Level 5 gives StationVersion3
        /// and Level 0 gives StationVersion0.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public virtual StructureType Type
        {
            get
            {
                if (Level >= 3)
                    return StructureType.StationVersion3;
                if (Level >= 2)
                    return StructureType.StationVersion2;
                if (Level >= 1)
                    return StructureType.StationVersion1;

                return StructureType.StationVersion0;
            }
        }

        /// <summary>
        /// The result is the union of hexes within ClaimRadius of the station and within each
        /// outpost's own radius. Distinct removes overlaps only when outposts add hexes.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public IEnumerable<HexIndex> ClaimArea
        {
            get
            {
                var stationArea = XHex.GetArea(Position, ClaimRadius);
                var outpostArea = this.Outposts.SelectMany(x => XHex.GetArea(x.Position, x.ClaimRadius));

                if (outpostArea.Any())
                    return stationArea.Concat(outpostArea).Distinct();

                return stationArea;
            }
        }

        public void UpdateInfluence(int claimRadius, int claimStrength)
        {
            ClaimRadius = claimRadius;
            ClaimStrength = claimStrength;
        }

        /// <summary>
        /// When exceptInSlot is given, that slot is ignored both among built slots and among queued
        /// requests, so a slot can be checked without counting itself.
        /// </summary>
        public bool IsBuiltOrBeingBuilt(int typeId, int? exceptInSlot = null)
        {
            var slot = Buildings.Values.FirstOrDefault(s => s.BuildingTypeId == typeId && (exceptInSlot == null || s.Id != exceptInSlot));
            return slot != null || BuildingConstructionQueue.Any(x => x.BuildingTypeId == typeId && (exceptInSlot == null || x.BuildingSlot != exceptInSlot));
        }

        /// <summary>
        /// slotId must be a key of Buildings, otherwise the indexer throws. Each queued
        /// Construction for this type and slot adds one level and every other construction type
        /// subtracts one. For example, level 2 with two constructions and one other request gives
        /// 3.
        /// </summary>
        public int GetLevelAfterConstruction(int typeId, int slotId)
        {
            var slot = Buildings[slotId];

            var level = 0;
            if (slot != null)
                level = slot.Level;

            var levelAfterConstruction = level + BuildingConstructionQueue
                .Where(x => (x.BuildingTypeId == typeId && x.BuildingSlot == slotId))
                .Sum(x => x.ConstructionType == ConstructionType.Construction ? +1 : -1);

            return levelAfterConstruction;
        }

        /// <summary>
        /// Returns the level of the first slot holding this type, or 0 when no slot holds it.
        /// </summary>
        public int GetLevel(int typeId)
        {
            var slot = Buildings.Values.FirstOrDefault(s => s.BuildingTypeId == typeId);
            if (slot == null)
                return 0;

            return slot.Level;
        }

        /// <summary>
        /// Returns 0 when the slot is missing or holds a different type.
        /// </summary>
        public int GetLevel(int typeId, int slotId)
        {
            BuildingSlot slot;
            if (Buildings.TryGetValue(slotId, out slot) && slot.BuildingTypeId == typeId)
                return slot.Level;

            return 0;
        }

        public bool IsConstructing(int typeId)
        {
            return BuildingConstructionQueue.Any(c => c.BuildingTypeId == typeId);
        }

        public bool IsConstructingInSlot(int slotId)
        {
            return BuildingConstructionQueue.Any(c => c.BuildingSlot == slotId);
        }

        /// <summary>
        /// true iff though you can see the slot, you can fill it farther with the building of the specified type
        /// </summary>
        public bool IsSlotFree(int slotId, int? buildingTypeId = null)
        {
            // A missing slot id is never free. An existing slot is free when it is empty or
            // already holds the requested type and no queued request targets it for another type.
            BuildingSlot slot;

            if (Buildings.TryGetValue(slotId, out slot))
            {
                return (slot.BuildingTypeId == null || slot.BuildingTypeId == buildingTypeId)
                       && !BuildingConstructionQueue.Any(c => c.BuildingSlot == slotId && c.BuildingTypeId != buildingTypeId);
            }

            return false;
        }

        public ConstructionRequest GetConstructionRequest(int typeId)
        {
            return BuildingConstructionQueue.FirstOrDefault(x => x.BuildingTypeId == typeId);
        }
        
        /// <summary>
        /// An index outside the queue yields null instead of throwing.
        /// </summary>
        public ConstructionRequest GetConstruction(int queueSlot)
        {
            if (queueSlot >= 0 && queueSlot < BuildingConstructionQueue.Count)
            {
                var request = BuildingConstructionQueue[queueSlot];
                return request;
            }

            return null;
        }

        public void AddConstruction(ConstructionRequest request)
        {
            BuildingConstructionQueue.Add(request);
        }

        public ConstructionRequest RemoveConstruction(int slotIndex)
        {
            // An out-of-range index gives null, which is passed to the overload and returned as
            // is.
            return RemoveConstruction(GetConstruction(slotIndex));
        }

        public ConstructionRequest RemoveConstruction(ConstructionRequest request)
        {
            BuildingConstructionQueue.Remove(request);
            return request;
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public UnitProductionRequest CurrentUnitProduction
        {
            // The head of the unit queue is the production in progress; null when the queue is
            // empty.
            get { return UnitProductionQueue.FirstOrDefault(); }
        }

        public void AddUnitProduction(UnitProductionRequest request)
        {
            UnitProductionQueue.Add(request);
        }

        public UnitProductionRequest GetUnitProduction(int queueSlot)
        {
            UnitProductionRequest request;
            return UnitProductionQueue.TryGetValue(queueSlot, out request) ? request : null;
        }

        public UnitProductionRequest RemoveUnitProduction(UnitProductionRequest request)
        {
            UnitProductionQueue.Remove(request);
            return request;
        }
        
        /// <summary>
        /// Compares the summed TimeLeft of all queued unit production against
        /// UnitProductionQueueMaxLength. The queue counts as full once the total reaches the limit,
        /// even if it does not pass it.
        /// </summary>
        public bool IsQueueFull
        {
            get
            {
                var totalProduction = UnitProductionQueue.Select(i => i.TimeLeft).Sum();

                return totalProduction >= UnitProductionQueueMaxLength;
            }
        }

        /// <summary>
        /// This checks the building construction queue, not the unit production queue that
        /// IsQueueFull looks at.
        /// </summary>
        public bool IsQueueEmpty
        {
            get
            {
                return BuildingConstructionQueue.Count == 0;
            }
        }

        /// <summary>
        /// Units may hold zero-count entries created on lookup, so these are filtered out, and a
        /// null dictionary yields an empty sequence.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public IEnumerable<Unit> AllUnits { get => Units?.Values.Where(u => u.Count > 0) ?? Enumerable.Empty<Unit>(); }

        /// <summary>
        /// Yields new Unit copies holding only the visible count, so callers cannot change the
        /// garrison through them. Types whose whole count is hidden are skipped.
        /// </summary>
        public IEnumerable<Unit> GetVisibleUnits(int maxHidden)
        {
            foreach (var unit in Units.Values)
            {
                var visibleCount = GetVisibleCount(unit, maxHidden);

                if (visibleCount > 0)
                {
                    var unitCopy = new Unit(unit.Type, unit.EmpireId, unit.StationId, visibleCount);
                    yield return unitCopy;
                }
            }
        }

        /// <summary>
        /// Looking up an unknown type adds a zero-count entry to Units, so this getter changes the
        /// dictionary.
        /// </summary>
        public Unit GetUnit(UnitType unitType)
        {
            if (!Units.ContainsKey(unitType))
                Units.Add(unitType, new Unit(unitType, this, 0));

            return Units[unitType];
        }

        public void UpdateSettings(StationSettings settings)
        {
            DockingRestriction = settings.DockingRestriction;
            OpenHangarToAllies = settings.OpenHangarToAllies;

            // The change date is stamped only on a real tactic change, so saving unchanged
            // settings keeps the old date.
            if (Tactic != settings.Tactic)
            {
                Tactic = settings.Tactic;
                TacticLastChangedDate = StarTime.Now;
            }
        }

        /// <summary>
        /// Adds a zero-count entry for an unknown type just as GetUnit does, then returns a copy
        /// holding only the visible count.
        /// </summary>
        public Unit GetUnitExcludingHidden(UnitType unitType, int maxHidden)
        {
            if (!Units.ContainsKey(unitType))
                Units.Add(unitType, new Unit(unitType, this, 0));

            var unit = Units[unitType];
            var visibleCount = GetVisibleCount(unit, maxHidden);
            return new Unit(unitType, unit.EmpireId, unit.StationId, visibleCount);
        }

        public StationSettings GetSettings()
        {
            return new StationSettings
            {
                DockingRestriction = DockingRestriction,
                OpenHangarToAllies = OpenHangarToAllies,
                Tactic = Tactic,
                TacticLastChangedDate = TacticLastChangedDate
            };
        }

        /// <summary>
        /// Hides up to maxHidden units, never going below zero. For example, 10 units with
        /// maxHidden 3 gives 7, and 2 units gives 0.
        /// </summary>
        private int GetVisibleCount(Unit unit, int maxHidden)
        {
            var units = Math.Max(0, unit.Count - maxHidden);
            return units;
        }

        public void AddUnits(UnitType type, int count)
        {
            if (!Units.ContainsKey(type))
                Units.Add(type, new Unit(type, this, 0));

            Units[type].Add(count);
        }

        /// <summary>
        /// Throws when the amount exceeds the garrison. A type with no entry fails on the
        /// dictionary lookup instead.
        /// </summary>
        public void WithdrawUnits(UnitType type, int amount)
        {
            if (amount > Units[type].Count)
                throw new ArgumentException("Can't withdraw units from garrison; amount exceeds available units");

            Units[type].Remove(amount);
        }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public virtual bool IsOutOfSupply { get { return CurrentDeuterium < 0; } }

        /// <summary>
        /// Drops the whole entry for the type, unlike the overload below, which lowers the count
        /// and keeps the entry.
        /// </summary>
        public void RemoveUnits(UnitType type)
        {
            Units.Remove(type);
        }

        public void RemoveUnits(UnitType type, int count)
        {
            Units[type].Remove(count);
        }

        public void SetUnitCount(UnitType type, int count)
        {
            if (!Units.ContainsKey(type))
                Units.Add(type, new Unit(type, this, 0));

            Units[type].SetCount(count);
        }

        public void UpdateResourceCap(double resourceCap)
        {
            ResourceHandler.SetCapacity(resourceCap);
        }

        public void UpdateResourceProduction(DynamicResource resourceProduction) => ResourceHandler.SetProduction(resourceProduction);

        public override string ToString()
        {
            return String.Format("Station \"{0}\" [{1}, {2}, {3}]", Name, Id, Position, EmpireId);
        }

        /// <summary>
        /// A building request may only pass requests for a different building type, so queued
        /// requests of the same type keep their relative order.
        /// </summary>
        public void MoveBuildingConstructionRequestInQueue(Guid requestId, int toSlot)
        {
            MoveRequestInQueue(requestId, toSlot, BuildingConstructionQueue, (one, two) => one.BuildingTypeId != two.BuildingTypeId);
        }

        /// <summary>
        /// Unit production requests have no ordering rule, so any unstarted request can move
        /// anywhere inside the queue.
        /// </summary>
        public void MoveUnitProductionRequestInQueue(Guid requestId, int toSlot)
        {
            MoveRequestInQueue(requestId, toSlot, UnitProductionQueue, null);
        }

        public bool IsValidMoveBuildingConstructionRequestInQueue(Guid requestId, int toSlot, out string error)
        {
            return IsValidMoveRequestInQueue(requestId, toSlot, BuildingConstructionQueue, out error, (one, two) => one.BuildingTypeId != two.BuildingTypeId);
        }

        public bool IsValidMoveUnitProductionRequestInQueue(Guid requestId, int toSlot, out string error)
        {
            return IsValidMoveRequestInQueue(requestId, toSlot, UnitProductionQueue, out error);
        }

        /// <summary>
        /// The checks run in order: the request must be found (a negative index means missing),
        /// neither the target nor the moving entry may be current, the target must differ from the
        /// current position, and the target must lie inside the queue. Then every request the
        /// moving one would pass must satisfy allowedToMove.
        /// </summary>
        private bool IsValidMoveRequestInQueue<T>(Guid requestId, int toSlot, List<T> queue, out string error, Func<T, T, bool> allowedToMove = null) where T : IProductionRequest
        {
            var oldSlot = queue.IndexOf(req => req.Id == requestId);

            if (oldSlot < 0)
            {
                error = "Cannot move a " + typeof(T).Name + " request that has been started";
                return false;
            }

            // The bounds guard keeps the indexer safe here; out-of-range targets are rejected
            // further down.
            if (toSlot >= 0 && toSlot < queue.Count && (queue[toSlot].IsCurrent || queue[oldSlot].IsCurrent))
            {
                error = "Cannot move a " + typeof(T).Name + " request that has been started";
                return false;
            }

            if (toSlot == oldSlot)
            {
                error = "Cannot move a " + typeof(T).Name + " request. It is already in that place.";
                return false;
            }

            if (toSlot >= queue.Count || toSlot < 0)
            {
                error = "Cannot move a " + typeof(T).Name + " request. Move would go out side of the queue.";
                return false;
            }

            if (allowedToMove != null)
            {
                var moving = queue[oldSlot];

                int start;
                int end;

                // The span checked is the entries the request jumps over. Moving from 1 to 4
                // checks indexes 2 to 4, and moving from 4 to 1 checks indexes 1 to 3.
                if (oldSlot < toSlot)
                {
                    start = oldSlot + 1;
                    end = toSlot;
                }
                else
                {
                    start = toSlot;
                    end = oldSlot - 1;
                }

                for (int i = start; i <= end; i++)
                {
                    if (!allowedToMove(queue[i], moving))
                    {
                        error = "Cannot move a " + typeof(T).Name + " request. Request has a dependancy on another item in queue.";
                        return false;
                    }
                }
            }

            error = string.Empty;
            return true;
        }

        /// <summary>
        /// Validates with the same rules as IsValidMoveRequestInQueue and throws
        /// InvalidOperationException carrying that error message when the move is rejected.
        /// </summary>
        private void MoveRequestInQueue<T>(Guid requestId, int toSlot, List<T> queue, Func<T, T, bool> allowedToMove = null) where T : IProductionRequest
        {
            string error;
            if (IsValidMoveRequestInQueue(requestId, toSlot, queue, out error, allowedToMove))
            {
                var oldSlot = queue.IndexOf(req => req.Id == requestId);

                var requestToMove = queue[oldSlot];
                // Remove then insert: toSlot was below the old Count, so it stays a valid insert
                // index after removal, and the request ends up exactly at toSlot. For example,
                // moving from 1 to 4 places it after the entries that were at 2 to 4.
                queue.RemoveAt(oldSlot);
                queue.Insert(toSlot, requestToMove);
            }
            else
            {
                throw new InvalidOperationException(error);
            }
        }
    }
}
