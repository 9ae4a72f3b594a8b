/*
 * Stores one station slot as an id, an optional building type and a level, serialized with
 * MessagePack keys. Equality and hashing cover all three fields. Extension helpers resolve the
 * slot's definitions from BuildingRules by slot id and turn an occupied slot into a Building.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Attributes;

namespace Dortanix.GamePieces.Structures.Buildings
{
	[MessagePackObject()]
	public class BuildingSlot : IEquatable<BuildingSlot>
	{
		[Key(0)]
		public int Id { get; set; }
		[Key(1)]
		public int? BuildingTypeId { get; set; }
		[Key(2)]
		public int Level { get; set; }


		public BuildingSlot Copy()
		{
			return new BuildingSlot { Id = Id, BuildingTypeId = BuildingTypeId, Level = Level };
		}

		/// <summary>
		/// Two slots are equal only when id, type (including both null) and level all match.
		/// </summary>
		public bool Equals(BuildingSlot other) =>
			other != null && this.Id == other.Id && EqualityComparer<int?>.Default.Equals(BuildingTypeId, other.BuildingTypeId) && this.Level == other.Level;
		/// <summary>
		/// Combines the same three fields that Equals compares, so equal slots hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = -427707643;
			hashCode = hashCode * -1521134295 + Id.GetHashCode();
			hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(BuildingTypeId);
			hashCode = hashCode * -1521134295 + Level.GetHashCode();
			return hashCode;
		}
	}

	public static class _BuildingSlotHelper
	{
		public static BuildingSlotDefinition GetDefinition(this BuildingSlot slot)
		{
			return BuildingRules.GetSlotDefinition(slot.Id);
		}
		public static BuildingSlotTypeDefinition GetTypeDefinition(this BuildingSlot slot)
		{
			var def = slot.GetDefinition();
			return BuildingRules.GetSlotTypeDefinition(def.SlotType);
		}


		/// <summary>
		/// An empty slot has no type and yields null; callers such as GetBuildingInSlot pass that
		/// null on.
		/// </summary>
		public static Building GetBuilding(this BuildingSlot slot, AEmpire empire, StationStats stats, bool isCapital)
		{
			if (slot.BuildingTypeId.HasValue)
				return new Building(empire, stats, slot.BuildingTypeId.Value, slot.Level, isCapital);
			return null;
		}
	}
}
