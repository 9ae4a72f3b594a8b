/*
 * Answers level, cost, time and operational queries for one station's building slots and
 * construction queue, both reached through StationStats. The slot dictionary and queue list are
 * the station's own collections, so SetLevel, AddConstruction and RemoveConstruction change the
 * station directly. Building objects are created fresh per call from a slot's type and level,
 * carrying the station's building effects. Queue-based queries project future levels by replaying
 * queued requests onto current slot levels.
 */
using System;
using System.Collections.Generic;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Attributes.RestrictionsConditions;
using MongoDB.Bson.Serialization.Attributes;
using System.Linq;
using Dortanix.Commons.Rules;
using Dortanix.Commons.Events;
using Dortanix.Attributes;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.GamePieces.Structures.Buildings
{
	public class BuildingHandler
	{
		public AEmpire Owner { get; set; }
		public StationStats Stats { get; set; }
		public bool IsCapital { get; set; }


		/// <summary>
		/// Cached sum returned by GetValue while GetValueIsDirty is false.
		/// </summary>
		double _value = 0;
		public bool GetValueIsDirty { get; set; } = true;

		public BuildingHandler(AEmpire owner, StationStats stats, bool isCapital)
		{
			this.Owner = owner;
			this.Stats = stats;
			this.IsCapital = isCapital;
		}

		#region Member Properties

		public AStation Station => Stats.Station;

		public IDictionary<int, BuildingSlot> Buildings => Stats.Station.Buildings;

		/// <summary>
		/// The station's live queue; the first entry is the one in progress.
		/// </summary>
		List<ConstructionRequest> ConstructionRequests => Stats.Station.BuildingConstructionQueue;

		#endregion

		public void SetEffectsDirty()
		{
			GetValueIsDirty = true;
		}

		/// <summary>
		/// Searches for and returns the level of the first building on this station of this type.
		/// </summary>
		public int GetLevel(int typeId)
		{
			// Returns the first slot holding this type in dictionary enumeration order, so with
			// several such slots only one level is reported.
			BuildingSlot slot = Buildings.Values.FirstOrDefault(s => s.BuildingTypeId == typeId);
			if (slot == null)
				return 0;
			else
				return slot.Level;
		}
		public int GetLevel(int slotId, int typeId)
		{
			if (Buildings.TryGetValue(slotId, out BuildingSlot slot))
			{
				if (slot.BuildingTypeId == typeId)
					return slot.Level;
			}
			return 0;
		}

		public IEnumerable<Building> GetBuildings()
		{
			// Empty slots and slots at level 0 are skipped, so every Building returned has a type
			// and positive level.
			var buildings = Buildings.Values.Where(x => x.BuildingTypeId.HasValue && x.Level > 0).Select(x => x.GetBuilding(Owner, Stats, IsCapital));
			return buildings;
		}

		public Building GetBuilding(BuildingType buildingType) => GetBuilding((int)buildingType);
		public Building GetBuilding(int buildingType)
		{
			// Uses the first matching slot's level, or 0 when the station has no building of this
			// type.
			return new Building(Owner, Stats, buildingType, GetLevel(buildingType), IsCapital);
		}

		public Building GetBuildingInSlot(int slotId)
		{
			if (Buildings.TryGetValue(slotId, out BuildingSlot slot))
				return GetBuildingInSlot(slot);
			return null;
		}

		public Building GetBuildingInSlot(BuildingSlot slot)
		{
			return slot.GetBuilding(Owner, Stats, IsCapital);
		}


		/// <summary>
		/// Recomputes only when marked dirty by SetLevel or SetEffectsDirty; otherwise the last sum
		/// is returned even if effects changed elsewhere.
		/// </summary>
		public virtual double GetValue()
		{
			if (GetValueIsDirty)
			{
				_value = GetBuildings().Sum(b => b.GetAttribute(Attrib.STAT_PROD_SPG));
				GetValueIsDirty = false;
			}
			return _value;
		}

		public int GetLevelAfterConstruction(int typeId)
		{
			// Each queued request for the type of kind Construction adds one and any other kind
			// subtracts one. Level 3 with two Construction requests and one Downgrade gives 3 + 2
			// - 1 = 4.
			int level = GetLevel(typeId) + ConstructionQueue.Where(x => x.BuildingTypeId == typeId).Sum(x => x.ConstructionType == ConstructionType.Construction ? 1 : -1);
			return level;
		}

		public int GetLevelAfterConstructionInSlot(int slotId)
		{
			// Same replay but limited to one slot; the slot id must exist in Buildings or the
			// indexer throws.
			int level = Buildings[slotId].Level + ConstructionQueue.Where(x => x.BuildingSlot == slotId).Sum(x => x.ConstructionType == ConstructionType.Construction ? 1 : -1);
			return level;
		}


		/// <summary>
		/// Without a slot id, the first slot holding the type is used. When a slot is known, its
		/// slot definition must allow the building. The type must then be at level 1 or more, its
		/// requirements met and any path dependency valid. An unknown type id logs and returns
		/// false.
		/// </summary>
		public bool IsOperational(int typeId, int? slotId = null)
		{
			var def = BuildingRules.GetDefinition(typeId);
			if (def == null)
			{
				DebugLogger.Log($"Could not determine if {typeId} is operational. Definition is null.");
				return false;
			}

			var firstOrDefault = Buildings.Values.FirstOrDefault(b => b.BuildingTypeId == typeId)?.Id;

			bool canBuild = true;

			if (slotId == null)
			{
				slotId = firstOrDefault;
			}

			if (slotId != null)
			{
				var slotDefinition = BuildingRules.GetSlotDefinition(slotId.Value);
				if (!slotDefinition.CanBuild(this, def))
					return false;
			}

			return canBuild && IsAtLevel(typeId, 1, slotId) && def.Required.IsFulfilled(this) && (def.PathDependency == null || def.PathDependency.IsValid(this));
		}

		public void AddConstruction(ConstructionRequest request)
		{
			ConstructionRequests.Add(request);
		}
		public ConstructionRequest GetConstruction(int queueSlot)
		{
			if (queueSlot >= 0 && queueSlot < ConstructionRequests.Count)
			{
				var constructionInQueue = ConstructionRequests[queueSlot];
				return constructionInQueue;
			}
			return null;
		}

		/// <summary>
		/// An out-of-range index yields null from GetConstruction, which is passed on and returned.
		/// </summary>
		public ConstructionRequest RemoveConstruction(int slotIndex)
		{
			return RemoveConstruction(GetConstruction(slotIndex));
		}


		public ConstructionRequest RemoveConstruction(ConstructionRequest request)
		{
			ConstructionRequests.Remove(request);

			return request;
		}

		public bool IsConstructing(int typeId)
		{
			return ConstructionQueue.Any(c => c.BuildingTypeId == typeId);
		}

		private int MaxLevel(int typeId)
		{
			var b = GetBuilding(typeId);
			return b.MaxLevel;
		}

		/// <summary>
		/// Rejects negative levels, unknown slots and levels above the type's maximum, logging
		/// each. A null type or level 0 clears the slot to no type at level 0. Any accepted change
		/// marks the cached value dirty.
		/// </summary>
		public void SetLevel(int slotId, int? typeId, int level)
		{
			if (level < 0)
			{
				DebugLogger.LogWarning("Can't set building level; the provided level MUST be a positive integer.");
				return;
			}

			if (!Buildings.ContainsKey(slotId))
			{
				DebugLogger.Log($"Can't set building level; building slot of type {slotId} was not found in building dictionary");
				return;
			}


			if (typeId == null || level == 0)
			{
				level = 0;
				typeId = null;
			}
			else
			{
				// MaxLevel depends on the type and owner, not on which slot is being set.
				int max = MaxLevel(typeId.Value);
				if (level > max)
				{
					DebugLogger.Log($"Can't set building level; building of type {typeId} for {Stats.Station.Name} at {Stats.Station.Position} exceeds the maximum level of {max}");
					return;
				}

			}

			Buildings[slotId].BuildingTypeId = typeId;
			Buildings[slotId].Level = level;
			GetValueIsDirty = true;
		}

		public TimeSpan GetQueuedConstructionTime()
		{
			var time = new TimeSpan();

			foreach (var construction in ConstructionQueue)
			{

				// The request at the head of the queue is the one being built, so its remaining
				// event time replaces its full duration when a building event exists.
				if (construction.Equals(CurrentConstruction) && Station.BuildingEvent != null)
					time += Station.BuildingEvent.TimeLeft;
				else
					time += construction.Duration;
			}

			return time;
		}

		public bool IsConstructionQueueFull()
		{
			// Fullness is measured in total queued time against the station's limit, not in number
			// of requests.
			return GetQueuedConstructionTime() >= Stats.GetBuildingConstructionQueueMaxLength();
		}
		public ConstructionRequest GetConstructionRequest(int typeId)
		{
			return ConstructionQueue.FirstOrDefault(x => x.BuildingTypeId == typeId);
		}

		public bool IsAtLevel(int typeId, int level, int? slotId = null)
		{
			if (slotId == null)
				return Buildings.Values.Any(s => s.BuildingTypeId == typeId && s.Level >= level);
			// With a slot id the slot must exist; the check is against that slot only, not any
			// slot of the type.
			return Buildings[slotId.Value].BuildingTypeId == typeId && Buildings[slotId.Value].Level >= level;
		}

		public bool MeetsRequirements(BuildingRequirement req)
		{
			return IsAtLevel(req.Id, req.Level) && IsOperational(req.Id);
		}

		/// <summary>
		/// Prices the level reached after the queue in that slot, plus one for an upgrade. Anything
		/// but a Construction costs half, so an upgrade to level 5 costing 200 is charged 100. An
		/// unknown slot costs nothing.
		/// </summary>
		public DynamicResource GetConstructionCost(int slotId, int typeId, ConstructionType construction)
		{
			if (!Buildings.ContainsKey(slotId)) return DynamicResource.None;
			int level = GetLevelAfterConstructionInSlot(slotId);
			if (construction == ConstructionType.Upgrade)
				level += 1;

			var building = new Building(Owner, Stats, typeId, level, IsCapital);


			var cost = building.GetCost();

			if (construction != ConstructionType.Construction)
				cost *= 0.5;

			return cost;
		}

		/// <summary>
		/// Projects the level as the cost does; a downgrade uses the downgrade time attribute, and
		/// an unknown slot gives zero.
		/// </summary>
		public TimeSpan GetConstructionTime(int slotId, int typeId, ConstructionType construction)
		{
			if (!Buildings.ContainsKey(slotId)) return TimeSpan.Zero;
			int level = GetLevelAfterConstructionInSlot(slotId);
			if (construction == ConstructionType.Upgrade)
				level += 1;


			var building = new Building(Owner, Stats, typeId, level, IsCapital);

			if (construction == ConstructionType.Downgrade)
				return building.GetDowngradeTime();

			return building.GetConstructionTime();
		}

		/// <summary>
		/// Replays only the requests queued before this one, or the whole queue if it is not
		/// queued, matching its type and slot. Slot level 2 with one earlier Construction, priced
		/// as an Upgrade, gives 2 + 1 + 1 = 4.
		/// </summary>
		Building BuildingFromConstructing(ConstructionRequest construction)
		{
			int indexOfRequest = ConstructionRequests.IndexOf(construction);
			IEnumerable<ConstructionRequest> sequences = (!ConstructionRequests.Contains(construction)) ? ConstructionQueue : ConstructionQueue.TakeWhile((ConstructionRequest x, int index) => index < indexOfRequest);
			List<ConstructionRequest> list = sequences.Where((ConstructionRequest x) => x.BuildingType == construction.BuildingType && x.BuildingSlot == construction.BuildingSlot).ToList();



			int level = this.Buildings[construction.BuildingSlot].Level + list.Sum((ConstructionRequest x) => ((x.ConstructionType == ConstructionType.Construction) ? 1 : -1));
			if (construction.ConstructionType == ConstructionType.Upgrade)
				level++;

			var building = new Building(Owner, Stats, (int)construction.BuildingType, level, IsCapital);

			return building;
		}

		public TimeSpan GetConstructionTimeOf(ConstructionRequest construction) => BuildingFromConstructing(construction).GetConstructionTime();

		public DynamicResource GetConstructionCostOf(ConstructionRequest construction)
		{
			var cost = BuildingFromConstructing(construction).GetCost();

			// Downgrades are scaled by the rules' return modifier.
			if (construction.ConstructionType == ConstructionType.Downgrade)
				cost *= BuildingRules.Current.DowngradeReturnModifier;

			return cost;
		}

		/// <summary>
		/// Only slots whose building is operational contribute effects, each taken from its
		/// definition at the slot's level.
		/// </summary>
		public virtual IEnumerable<IEffect> GetEffects()
		{
			var effects = this.Buildings.Values.Where(slot => slot.BuildingTypeId.HasValue && this.IsOperational(slot.BuildingTypeId.Value, slot.Id))
				.SelectMany(slot => BuildingRules.GetDefinition(slot.BuildingTypeId.Value).GetEffects(slot.Level));
			return effects;
		}

		[BsonIgnore]
		public List<ConstructionRequest> ConstructionQueue => ConstructionRequests.ToList();


		[BsonIgnore]
		public ConstructionRequest CurrentConstruction => ConstructionRequests.FirstOrDefault();


	}
}
