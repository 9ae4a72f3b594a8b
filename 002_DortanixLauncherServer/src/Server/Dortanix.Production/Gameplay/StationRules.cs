/*
 * Turns a loaded StationRuleDefinitions into the process-wide StationRules.Current and answers
 * station-rule lookups from it. Initialize copies the scalar settings, converts hours to a
 * TimeSpan, and rekeys each list into a dictionary: buildings by Id, stats by TargetAttribute,
 * power-ups by Type and card slots by Index. It then derives the station-module subset before
 * publishing the instance. The static helpers read Current, so Initialize must run first; only
 * GetAttribute tolerates a null Current. Level-indexed arrays are clamped to their bounds, and the
 * prefilled module list is computed on first request and cached on the instance.
 */
using Dortanix.Attributes;
using Dortanix.Attributes.Materials;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
	public class StationRules
	{
		/// <summary>
		/// Set only by Initialize and null until then.
		/// </summary>
		public static StationRules Current { get; private set; }

		public bool FOBsCanJumpIntoAlliedClaim { get; set; }

		public bool FOBsCanJumpDirectlyToAlliedGT { get; set; }

		public bool FOBsCanJumpToControlledSuperStructure { get; set; }

		public bool IsGarrisonRallyPointCapitalOnly { get; set; }

		public int MaxLevel { get; private set; }

		/// <summary>
		/// Indexed by level; GetBuildingSlotsPerLevel clamps the index, so the last entry applies
		/// to every level beyond the array.
		/// </summary>
		public int[] BuildingSlotsPerLevel { get; private set; }

		public int ExpansionPointCost { get; private set; }

		public int HarvestCountPerLevel { get; private set; }

		public int AllianceStationMinDistanceFromSuperStructure { get; set; }

		public int NormalStationMinDistanceFromSuperStructure { get; set; }

		/// <summary>
		/// Built from SelfDestructDurationInHours; for example, 1.5 becomes 1 hour 30 minutes.
		/// </summary>
		public TimeSpan SelfDestructDuration { get; set; }

		/// <summary>
		/// Keyed by TargetAttribute; read when the capital flag is true, including by the initial
		/// production and cap helpers.
		/// </summary>
		public Dictionary<Attrib, ScalingAttribute> CapitalStats { get; private set; }

		public Dictionary<int, BuildingSlot> CapitalInitialBuildings { get; private set; }

		public DynamicResource CapitalStartingResources { get; private set; }

		public Dictionary<Attrib, ScalingAttribute> NormalStats { get; private set; }

		public Dictionary<Attrib, ScalingAttribute> SuperStructureStats { get; private set; }

		public Dictionary<int, BuildingSlot> SuperStructureInitialBuildings { get; private set; }

		public Dictionary<Attrib, ScalingAttribute> AllianceStationStats { get; private set; }

		public Dictionary<Attrib, ScalingAttribute> ForwardBaseStats { get; private set; }


		public Dictionary<PowerUpType, PowerUpDefinition> SuperStructurePowerUps { get; private set; }

		public Dictionary<int, BuildingSlot> NormalInitialBuildings { get; private set; }

		public DynamicResource NormalStartingResources { get; private set; }

		public Dictionary<CardSlotIndex, ICardSlot> CardSlotConfiguration { get; private set; }

		/// <summary>
		/// Null until GetPrefilledBuildingModuleSlots first fills it from CardSlotConfiguration.
		/// </summary>
		public List<StationModuleSlot> PrefilledStationModuleSlots { get; private set; }

		/// <summary>
		/// Holds the CardSlotConfiguration entries that are StationModuleSlot, under the same
		/// index; filled by Initialize after the object initializer.
		/// </summary>
		public Dictionary<CardSlotIndex, StationModuleSlot> StationModuleIndexes { get; private set; }


		public Dictionary<int, BuildingSlot> HurriedInitialBuildings { get; private set; }

		public Dictionary<int, BuildingSlot> AllianceInitialBuildings { get; private set; }

		public Dictionary<int, BuildingSlot> ForwardBaseInitialBuildings { get; private set; }

		public Recipe[] NormalStationRecipesByLevel { get; private set; }

		public Dictionary<StationType, Recipe> BuildRecipes { get; set; }

		/// <summary>
		/// Base influence thresholds per level, multiplied by a caller's modifier in
		/// CalculateEffectiveLevel and GetNextLevelThreshold.
		/// </summary>
		public double[] InfluenceThresholds { get; private set; }

		public ICardSlot GetCardSlotConfiguration(CardSlotIndex slotIndex)
		{
			// Returns null both when no configuration is loaded and when the index has no slot.
			if (CardSlotConfiguration == null) return null;
			if (!CardSlotConfiguration.ContainsKey(slotIndex)) return null;

			return CardSlotConfiguration[slotIndex];
		}

		public double GetAttributeAtLevel(Attrib a, int atLevel, StationType stationType, bool capital = false)
		{
			// Normal, Hurried and Capital share one path where the capital flag, not the station
			// type, picks CapitalStats or NormalStats; a Capital type passed with capital false
			// therefore reads NormalStats.
			switch (stationType)
			{
				case StationType.Normal:
				case StationType.Hurried:
				case StationType.Capital:
					if (capital)
					{
						if (CapitalStats.ContainsKey(a))
							return CapitalStats[a].GetValueAt(atLevel);
					}
					else
					{
						if (NormalStats.ContainsKey(a))
							return NormalStats[a].GetValueAt(atLevel);
					}

					break;

				case StationType.AllianceStation:
					if (AllianceStationStats.ContainsKey(a))
						return AllianceStationStats[a].GetValueAt(atLevel);
					break;
				case StationType.SuperStructure:
					if (SuperStructureStats.ContainsKey(a))
						return SuperStructureStats[a].GetValueAt(atLevel);
					break;

				case StationType.ForwardBase:
					if (ForwardBaseStats.ContainsKey(a))
						return ForwardBaseStats[a].GetValueAt(atLevel);
					break;
			}

			// Reached when the chosen table lacks the attribute or the type has no case, so those
			// lookups fall back to XAttrib.Default.
			return XAttrib.Default(a);
		}

		public Recipe GetUpgradeRecipeAtLevel(int level = 0)
		{
			// Clamps the level; with 5 recipes, -2 reads index 0 and 9 reads index 4. An empty
			// array leaves index -1, which throws IndexOutOfRangeException.
			if (level < 0) level = 0;
			if (level >= NormalStationRecipesByLevel.Length) level = NormalStationRecipesByLevel.Length - 1;

			return NormalStationRecipesByLevel[level];
		}

		public Recipe GetRecipeByType(StationType type = StationType.Normal)
		{
			// Throws KeyNotFoundException when the type has no build recipe.
			return BuildRecipes[type];
		}

		public static void Initialize(StationRuleDefinitions rules)
		{
			// ToDictionary throws ArgumentNullException for a null source list and
			// ArgumentException for a duplicate key, so every list must be present with unique
			// Ids, attributes, types and indices.
			var instance = new StationRules()
			{
				FOBsCanJumpIntoAlliedClaim = rules.FOBsCanJumpIntoAlliedClaim,
				FOBsCanJumpDirectlyToAlliedGT = rules.FOBsCanJumpDirectlyToAlliedGT,
				FOBsCanJumpToControlledSuperStructure = rules.FOBsCanJumpToControlledSuperStructure,

				IsGarrisonRallyPointCapitalOnly = rules.IsGarrisonRallyPointCapitalOnly,
				MaxLevel = rules.MaxLevel,
				BuildingSlotsPerLevel = rules.BuildingSlotsPerLevel,
				ExpansionPointCost = rules.ExpansionPointCost,
				HarvestCountPerLevel = rules.HarvestCountPerLevel,
				AllianceStationMinDistanceFromSuperStructure = rules.AllianceStationMinDistanceFromSuperStructure,
				NormalStationMinDistanceFromSuperStructure = rules.NormalStationMinDistanceFromSuperStructure,
				SelfDestructDuration = TimeSpan.FromHours(rules.SelfDestructDurationInHours),

				NormalStationRecipesByLevel = rules.NormalStationRecipesByLevel,
				BuildRecipes = rules.BuildRecipes,

				InfluenceThresholds = rules.InfluenceThresholds,

				CapitalInitialBuildings = rules.CapitalInitialBuildings.ToDictionary(b => b.Id, b => b),
				NormalInitialBuildings = rules.NormalInitialBuildings.ToDictionary(b => b.Id, b => b),
				HurriedInitialBuildings = rules.HurriedInitialBuildings.ToDictionary(b => b.Id, b => b),
				AllianceInitialBuildings = rules.AllianceInitialBuildings.ToDictionary(b => b.Id, b => b),
				ForwardBaseInitialBuildings = rules.ForwardBaseInitialBuildings.ToDictionary(b => b.Id, b => b),
				SuperStructureInitialBuildings = rules.SuperStructureInitialBuildings.ToDictionary(b => b.Id, b => b),

				CapitalStartingResources = rules.CapitalStartingResources.AsDynamicResource(),
				NormalStartingResources = rules.NormalStartingResources.AsDynamicResource(),

				CapitalStats = rules.CapitalStats.ToDictionary(s => s.TargetAttribute, s => s),
				NormalStats = rules.NormalStats.ToDictionary(s => s.TargetAttribute, s => s),
				AllianceStationStats = rules.AllianceStationStats.ToDictionary(s => s.TargetAttribute, s => s),
				ForwardBaseStats = rules.ForwardBaseStats.ToDictionary(s => s.TargetAttribute, s => s),
				SuperStructureStats = rules.SuperStructureStats.ToDictionary(s => s.TargetAttribute, s => s),
				SuperStructurePowerUps = rules.SuperStructurePowerUps.ToDictionary(s => s.Type, s => s),

				CardSlotConfiguration = rules.CardSlotConfiguration.ToDictionary(slotConfig => slotConfig.Index, slotConfig => slotConfig)
			};

			// Has to run after the initializer because it reads the instance's
			// CardSlotConfiguration, which only exists once the initializer completes.
			instance.StationModuleIndexes = instance.CardSlotConfiguration.Values
				.OfType<StationModuleSlot>()
				.ToDictionary(s => s.Index, s => s);

			// Until this call, Current still refers to the previous rules, if any.
			Initialize(instance);
		}

		/// <summary>
		/// Publishes an instance built elsewhere as-is, without the conversion or the
		/// StationModuleIndexes derivation done by the other overload.
		/// </summary>
		public static void Initialize(StationRules rules)
		{
			Current = rules;
		}

		public static int GetBuildingSlotsPerLevel(int level)
		{
			// Uses the same clamping as GetUpgradeRecipeAtLevel, applied to Current's array.
			if (level < 0) level = 0;
			if (level >= Current.BuildingSlotsPerLevel.Length) level = Current.BuildingSlotsPerLevel.Length - 1;

			return Current.BuildingSlotsPerLevel[level];
		}

		public static double GetAttribute(Attrib a, int atLevel, StationType stationType, bool capital = false)
		{
			// The only helper that checks Current; it returns the attribute default instead of
			// throwing when rules are not loaded.
			if (Current != null)
				return Current.GetAttributeAtLevel(a, atLevel, stationType, capital);
			return XAttrib.Default(a);
		}

		public static Recipe GetRecipe(int atLevel = 0, StationType type = StationType.Normal)
		{
			// Normal stations take a level-based upgrade recipe; every other type ignores atLevel
			// and reads its single build recipe.
			if (type == StationType.Normal)
				return Current.GetUpgradeRecipeAtLevel(atLevel);
			return Current.GetRecipeByType(type);
		}

		public static DynamicResource GetStartingResources(bool capital)
		{
			if (capital)
				return Current.CapitalStartingResources;
			return Current.NormalStartingResources;
		}

		public static DynamicResource GetInitialProduction(bool capital)
		{
			// Reads level 0 of the four production stats; a missing stat throws
			// KeyNotFoundException instead of defaulting as GetAttributeAtLevel does.
			if (capital)
				return new DynamicResource(
					Current.CapitalStats[Attrib.STAT_PROD_ENERGY].GetValueAt(0),
					Current.CapitalStats[Attrib.STAT_PROD_MTL].GetValueAt(0),
					Current.CapitalStats[Attrib.STAT_PROD_GAS].GetValueAt(0),
					Current.CapitalStats[Attrib.STAT_PROD_CRS].GetValueAt(0)
					);
			return new DynamicResource(
				Current.NormalStats[Attrib.STAT_PROD_ENERGY].GetValueAt(0),
				Current.NormalStats[Attrib.STAT_PROD_MTL].GetValueAt(0),
				Current.NormalStats[Attrib.STAT_PROD_GAS].GetValueAt(0),
				Current.NormalStats[Attrib.STAT_PROD_CRS].GetValueAt(0)
				);
		}

		public static double GetInitialResourceCap(bool capital)
		{
			// As with initial production, the stat must exist in the chosen table or the indexer
			// throws.
			if (capital)
				return Current.CapitalStats[Attrib.STAT_PROD_CAP].GetValueAt(0);
			return Current.NormalStats[Attrib.STAT_PROD_CAP].GetValueAt(0);
		}

		public static List<StationModuleSlot> GetPrefilledBuildingModuleSlots()
		{
			// Computed once and cached on Current, and callers receive the cached list itself, so
			// changing it changes what later calls return. An instance built by the converting
			// Initialize starts with the cache null.
			if (Current.PrefilledStationModuleSlots == null)
				Current.PrefilledStationModuleSlots = Current.CardSlotConfiguration.Values.OfType<StationModuleSlot>()
					.Where(slotConfig => slotConfig.IsPrefilled)
					.ToList();
			return Current.PrefilledStationModuleSlots;
		}

		public static IDictionary<int, BuildingSlot> GetInitialBuildings(StationType type)
		{
			// Types without a case fall back to the normal station buildings.
			switch (type)
			{
				case StationType.Capital:
					return Current.CapitalInitialBuildings;
				case StationType.Hurried:
					return Current.HurriedInitialBuildings;
				case StationType.Normal:
					return Current.NormalInitialBuildings;
				case StationType.AllianceStation:
					return Current.AllianceInitialBuildings;
				case StationType.ForwardBase:
					return Current.ForwardBaseInitialBuildings;
				case StationType.SuperStructure:
					return Current.SuperStructureInitialBuildings;
			}

			return Current.NormalInitialBuildings;
		}

		public static int CalculateEffectiveLevel(double value, double thresholdModifier)
		{
			// Scans from the highest threshold down and returns the number of thresholds reached.
			// With thresholds {10, 30, 60} and modifier 2, the scaled values are {20, 60, 120}; a
			// value of 70 fails 120, passes 60 and returns 2, and a value below 20 returns 0.
			for (int threshold = Current.InfluenceThresholds.Length - 1; threshold >= 0; threshold--)
				if (value >= Current.InfluenceThresholds[threshold] * thresholdModifier)
					return threshold + 1;
			return 0;
		}

		public static double GetNextLevelThreshold(int radius, double thresholdModifier)
		{
			// Returns 0 when radius is at or past the last threshold; with three thresholds,
			// radius 0 yields the scaled first threshold and radius 3 yields 0.
			if (radius >= Current.InfluenceThresholds.Length)
				return 0;
			return Current.InfluenceThresholds[radius] * thresholdModifier;
		}

		public static PowerUpDefinition GetPowerUpDefinition(PowerUpType powerUpType)
		{
			// Returns null for a power-up type that is not configured.
			if (Current.SuperStructurePowerUps.ContainsKey(powerUpType))
				return Current.SuperStructurePowerUps[powerUpType];
			return null;
		}
	}

	/// <summary>
	/// Raw settings shape converted by StationRules.Initialize; its lists become dictionaries keyed
	/// by their items' own identifiers.
	/// </summary>
	public class StationRuleDefinitions
	{
		public bool FOBsCanJumpIntoAlliedClaim { get; set; }

		public bool FOBsCanJumpDirectlyToAlliedGT { get; set; }

		public bool FOBsCanJumpToControlledSuperStructure { get; set; }

		public bool IsGarrisonRallyPointCapitalOnly { get; set; }

		public int MaxLevel { get; set; }

		public int[] BuildingSlotsPerLevel { get; set; }

		public int ExpansionPointCost { get; set; }

		public int HarvestCountPerLevel { get; set; }

		public int AllianceStationMinDistanceFromSuperStructure { get; set; }

		public int NormalStationMinDistanceFromSuperStructure { get; set; }

		/// <summary>
		/// Hours, converted to the SelfDestructDuration TimeSpan.
		/// </summary>
		public double SelfDestructDurationInHours { get; set; }

		public Recipe[] NormalStationRecipesByLevel { get; set; }

		public Dictionary<StationType, Recipe> BuildRecipes { get; set; }

		public double[] InfluenceThresholds { get; set; }

		public List<ScalingAttribute> CapitalStats { get; set; }

		public Resources CapitalStartingResources { get; set; }

		public List<ScalingAttribute> NormalStats { get; set; }

		public Resources NormalStartingResources { get; set; }

		public List<ScalingAttribute> SuperStructureStats { get; set; }

		public List<ScalingAttribute> AllianceStationStats { get; set; }

		public List<ScalingAttribute> ForwardBaseStats { get; set; }

		public List<BuildingSlot> CapitalInitialBuildings { get; set; }

		public List<BuildingSlot> NormalInitialBuildings { get; set; }

		public List<BuildingSlot> HurriedInitialBuildings { get; set; }

		public List<BuildingSlot> AllianceInitialBuildings { get; set; }

		public List<BuildingSlot> ForwardBaseInitialBuildings { get; set; }

		public List<BuildingSlot> SuperStructureInitialBuildings { get; set; }

		public List<PowerUpDefinition> SuperStructurePowerUps { get; set; }

		/// <summary>
		/// May mix slot kinds; the entries that are StationModuleSlot are also indexed separately
		/// in StationModuleIndexes.
		/// </summary>
		public ICardSlot[] CardSlotConfiguration { get; set; }
	}
}
