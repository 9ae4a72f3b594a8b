/*
 * Holds the unit rule set as one process-wide instance and answers static queries against it. One
 * of the Initialize overloads must run before any query. The loader overload and the
 * raw-definition overload both funnel into the one that stores the instance. The constructor turns
 * the loaded lists into dictionaries keyed by unit type and by card slot index. The static methods
 * read Current on each call, so a later Initialize changes what they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Rules
{
public class UnitRules
    {
    private static UnitRules _current;

    public static UnitRules Current => _current;


    public static void Initialize(IRuleLoader loader)
        {
        Initialize(loader.GetUnitRules());
        }

    public static void Initialize(UnitRuleDefinitions rules){
        Initialize(new UnitRules(rules));
        }

    public static void Initialize(UnitRules properties)
        {
        _current = properties;
        }

    /// <summary>
    /// Returns null rather than throwing for a type with no definition.
    /// </summary>
    public static UnitDefinition GetDefinition(UnitType type)
        {
        return Current.Definitions.TryGetValue(type, out UnitDefinition definition)
            ? definition
            : null;
        }

    /// <summary>
    ///     Gets the final attribute value for a unit at a specific level
    ///     This applies all AttributeEffects from Level 0 to the target level
    /// </summary>
    public static double GetAttributeAtLevel(Attrib attribute, UnitType type, int level) {
        // Keeps the progression effects aimed at this attribute and relevant to the unit type, and
        // evaluates each at level + 1. It combines them into one modifier for the attribute and
        // applies that to the definition's base value.
        return Current.StatProgression
            .Where(e => e.TargetAttribute == attribute && _EffectTargetHelper_.IsRelevantTargetType(type, e.Target))
            .Select(e => e.GetEffect(level + 1))
            .GetModifier(attribute)
            .GetModified(GetDefinition(type)[attribute]);
        }

    /// <summary>
    ///     Gets the fleet experience level thresholds
    /// </summary>
    public static int[] GetLevelThresholds()
    {
    return Current.FleetExperienceLevelThresholds;
    }

    /// <summary>
    ///     Gets the fleet experience threshold for a level
    /// </summary>
    public static int GetLevelThreshold(int level = 0)
    {
    // Clamps level into the array's range: with five thresholds, level 7 reads index 4 and level
    // -2 reads index 0. An empty array yields index -1 and throws.
    if (level < 0) level = 0;
    if (level >= Current.FleetExperienceLevelThresholds.Length - 1
    ) level = Current.FleetExperienceLevelThresholds.Length - 1;
    return Current.FleetExperienceLevelThresholds[level];
    }

    public static bool IsMaxLevel(int level) {
        // Max level is the last threshold index, so with five thresholds, level 4 and above count
        // as max. If Current or the array is null, the lifted comparison is false.
        return level >= Current?.FleetExperienceLevelThresholds?.Length - 1;
        }

    public static IEnumerable<UnitDefinition> GetTypeDependantOnBuilding(int buildingId, StationType stationType)
        {
        // Lazy filter matching units whose requirements for this station type include the building
        // id. Units with no entry for the station type never match.
        return Current.Definitions.Values.Where(d =>
            d.BuildingRequirements.ContainsKey(stationType) &&
            d.BuildingRequirements[stationType].Any(br => br.Id == buildingId));
        }

    public static IEnumerable<UnitDefinition> GetTypesDependantOnOutpost(OutpostType type, StationType stationType) {
        return Current.Definitions.Values.Where(d =>
            d.OutpostRequirements.ContainsKey(stationType) &&
            d.OutpostRequirements[stationType].Contains(type));
        }

    public static IEnumerable<UnitDefinition> GetTypesDependantOnCard(int cardId) {
        return Current.Definitions.Values.Where(d => d.RequiredCards.Contains(cardId));
        }

    public UnitRules(UnitRuleDefinitions rules)
        {
        CostModifier = rules.CostModifier;
        ProductionTimeModifier = rules.ProductionTimeModifier;
        MoveSpeedModifier = rules.MoveSpeedModifier;
        // ToDictionary throws on a duplicate unit type or a duplicate card slot index, so a rule
        // set containing duplicates fails to load.
        Definitions = rules.Units.ToDictionary(u => u.Type, u => u);
        StatProgression = rules.StatProgression;
        FleetExperienceLevelThresholds = rules.FleetExperienceLevelThresholds;
        CardSlotConfiguration = rules.CardSlotConfiguration.ToDictionary(slotConfig => slotConfig.Index,
            slotConfig => slotConfig);
        }

    public double CostModifier {
        get;
        private set;
        }

    public double ProductionTimeModifier {
        get;
        private set;
        }

    public double MoveSpeedModifier {
        get;
        private set;
        }

    public int[] FleetExperienceLevelThresholds {
        get;
        private set;
        }

    public Dictionary<UnitType, UnitDefinition> Definitions {
        get;
        private set;
        }

    public List<ScalingEffect> StatProgression {
        get;
        private set;
        }

    public Dictionary<CardSlotIndex, ICardSlot> CardSlotConfiguration {
        get;
        private set;
        }
    }

/// <summary>
/// Raw rule data as loaded, which the UnitRules constructor converts.
/// </summary>
public class UnitRuleDefinitions
    {
    public double CostModifier { get; set; }
    public double ProductionTimeModifier { get; set; }
    public double MoveSpeedModifier { get; set; }
    public int[] FleetExperienceLevelThresholds { get; set; }
    public List<MovementType> StandardOperations { get; set; }
    public List<UnitDefinition> Units { get; set; }
    public List<ScalingEffect> StatProgression { get; set; }
    public ICardSlot[] CardSlotConfiguration { get; set; }
    }
}
