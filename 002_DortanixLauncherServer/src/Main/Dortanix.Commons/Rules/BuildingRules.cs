/*
 * Turns loaded building and slot data into one process-wide rule set and answers placement queries
 * against it. Initialize merges four building lists and two slot lists into id-keyed dictionaries
 * plus a per-station slot index. Most static helpers then dereference _current, so Initialize must
 * run before them, and after ClearRules they fail until the next Initialize. Buildings and slots
 * are matched in both directions by three tests: same station type, the slot type's affinity
 * listing the building's role, and a shared tier unless the slot allows all tiers. Slot
 * definitions judge unlocking and buildability against a BuildingHandler, and a specialized
 * variant takes its tiers from per-tier requirement sets.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Rules
{
    public class BuildingRules
    {
        /// <summary>
        /// The static helpers read this rule set; Initialize replaces it wholesale, so references
        /// fetched earlier keep the old data.
        /// </summary>
        private static BuildingRules _current;
        public static BuildingRules Current => _current;
        public static void Initialize(IRuleLoader loader) => Initialize(loader.GetBuildingRules());
        public static void Initialize(BuildingRuleDefinitions rules) => _current = new BuildingRules(rules);
        public static void ClearRules()
        {
            _current = null;
        }

        public int RootBuildingIndex { get; set; } 
        public double DowngradeReturnModifier { get; set; } 
        public double BuildingCostModifier { get; set; } 
        public Dictionary<int, BuildingDefinition> Definitions { get; set; } 
        public Dictionary<BuildingSlotType, BuildingSlotTypeDefinition> SlotTypeDefinitions { get; set; } 
        public Dictionary<int, BuildingSlotDefinition> SlotDefinitions { get; set; } 
        private readonly Dictionary<StationType, List<BuildingSlotDefinition>> _stationSlotsCache;

        /// <summary>
        /// Builds an empty rule set; Initialize does not use this constructor, so _current always
        /// gets its slot index from the other one.
        /// </summary>
        public BuildingRules()
        {
            _stationSlotsCache = new Dictionary<StationType, List<BuildingSlotDefinition>>();
            Definitions = new Dictionary<int, BuildingDefinition>();
            SlotTypeDefinitions = new Dictionary<BuildingSlotType, BuildingSlotTypeDefinition>();
            SlotDefinitions = new Dictionary<int, BuildingSlotDefinition>();
        }
        
        public BuildingRules(BuildingRuleDefinitions ruleSet)
        {
            RootBuildingIndex = ruleSet.RootBuildingIndex;
            BuildingCostModifier = ruleSet.BuildingCostModifier;
            DowngradeReturnModifier = ruleSet.DowngradeReturnModifier;
            // The four building lists share one id space, and ToDictionary throws
            // ArgumentException if two entries share an Id; duplicate slot types or slot ids below
            // throw the same way.
            var buildingTypeDefinitions = ruleSet.BuildingTypes.Concat(ruleSet.AllianceStationBuildings).Concat(ruleSet.FobBuildings).Concat(ruleSet.SuperStructureBuildings).ToList();
            Definitions = buildingTypeDefinitions.ToDictionary(d => d.Id, d => d.ExtractDefinition());
            SlotTypeDefinitions = ruleSet.BuildingSlotTypes.ToDictionary(d => d.SlotType, d => d);
            // Specialized slots join the same dictionary as the base type, so lookups and station
            // queries see both kinds and dispatch to the overridden IsUnlocked, CanBuild and tier
            // methods.
            SlotDefinitions = ruleSet.BuildingSlots.Concat(ruleSet.SpecialBuildingSlots).ToDictionary(d => d.Id, d => d);
            // Groups slots by station once so per-station queries skip a scan; a station with no
            // slots has no key.
            _stationSlotsCache = SlotDefinitions.Values.GroupBy(s => s.StationType)
                .ToDictionary(g => g.Key, g => g.ToList());
        }

        public BuildingDefinition GetDefinitionById(int buildingId)
        {
            // Looks up this instance and returns null for an unknown id, whereas the static
            // helpers below read _current.
            return Definitions.TryGetValue(buildingId, out var definition) ? definition : null;
        }

        /// <summary>
        /// Throws NullReferenceException if no rule set is loaded; the lookups below share that
        /// precondition but return null for unknown ids.
        /// </summary>
        public static bool ContainsDefinition(int id) => _current.Definitions.ContainsKey(id);
        public static BuildingDefinition GetDefinition(BuildingType buildingType) => GetDefinition((int) buildingType);
        public static BuildingDefinition GetDefinition(int id) => _current.Definitions.TryGetValue(id, out var bd) ? bd : null;
        public static BuildingSlotDefinition GetSlotDefinition(int slotId) => _current.SlotDefinitions.TryGetValue(slotId, out var rbd) ? rbd : null;
        public static BuildingSlotTypeDefinition GetSlotTypeDefinition(BuildingSlotType type) => _current.SlotTypeDefinitions.TryGetValue(type, out var rtbd) ? rtbd : null;
        
        /// <summary>
        /// Copes with a missing rule set by returning an empty sequence.
        /// </summary>
        public static IEnumerable<int> GetTypeIds() => Current == null ? new int[] { } : Current.Definitions.Keys;
        public static IEnumerable<BuildingDefinition> GetDefinitions() => _current.Definitions.Values;
        public static IEnumerable<BuildingDefinition> GetAllBuildingsForStationType(StationType type)
        {
            // The Outpost slot affinity splits the two queries: this one keeps every other
            // building of the station and the next keeps only outposts.
            return _current.Definitions.Values.Where(d => d.StationType == type && d.SlotAffinity != BuildingSlotType.Outpost );
        }
        public static IEnumerable<BuildingDefinition> GetAllOutpostsForStationType(StationType type)
        {
            return _current.Definitions.Values.Where(d => d.StationType == type && d.SlotAffinity == BuildingSlotType.Outpost);
        }

        public static IEnumerable<BuildingSlotDefinition> GetAllBuildingSlotsForStationType(StationType type)
        {
            // An unknown station type gets an empty sequence rather than null.
            return _current._stationSlotsCache.TryGetValue(type, out var slots) ? slots : Enumerable.Empty<BuildingSlotDefinition>();
        }

        public static IEnumerable<BuildingSlotDefinition> GetValidSlotsForBuilding(int buildingTypeId)
        {
            var buildingType = GetDefinition(buildingTypeId);
            return GetValidSlotsForBuilding(buildingType);
        }

        public static IEnumerable<BuildingSlotDefinition> GetValidSlotsForBuilding(BuildingType buildingType)
        {
            var buildingDefinition = GetDefinition(buildingType);
            return GetValidSlotsForBuilding(buildingDefinition);
        }

        public static IEnumerable<BuildingSlotDefinition> GetValidSlotsForBuilding(BuildingDefinition buildingDefinition)
        {
            // Unknown ids reach here as null through the overloads above and yield no slots.
            if (buildingDefinition == null)
                return Enumerable.Empty<BuildingSlotDefinition>();
            
            // A slot matches when it belongs to the building's station, its slot type's affinity
            // lists the building's role, and, unless it accepts all tiers, one of its tiers
            // appears in the building's TierAffinity. Example: TierAffinity [2,3] matches a plain
            // Tier 3 slot and a specialized slot keyed {1,2}, but not a plain Tier 1 slot. Each
            // slot's SlotType needs an entry in SlotTypeDefinitions, since the lookup result is
            // dereferenced.
            return _current.SlotDefinitions.Values.Where(s => s.StationType == buildingDefinition.StationType
                                                        && GetSlotTypeDefinition(s.SlotType).TypeAffinity.Contains(buildingDefinition.Role)
                                                        && (s.AllowAllBuildingTiers || buildingDefinition.TierAffinity.Intersect(s.GetAllTiers()).Any()));
        }
        
        public static IEnumerable<BuildingDefinition> GetBuildingsForSlot(int slotId)
        {
            // slotId must exist and its slot type must be defined, because neither lookup result
            // is checked for null before use.
            var slot = GetSlotDefinition(slotId);
            var slotType = GetSlotTypeDefinition(slot.SlotType);

            // Applies the same three tests as GetValidSlotsForBuilding from the slot side;
            // SlotAffinity is not checked, so outposts come back whenever role and tier fit.
            return Current.Definitions.Values.Where(d =>
                slot.StationType == d.StationType
                && slotType.TypeAffinity.Contains(d.Role)
                && (slot.AllowAllBuildingTiers || d.TierAffinity.Intersect(slot.GetAllTiers()).Any()));
        }
    }

    /// <summary>
    /// Holds the rule data as loaded; the constructor gives every list an empty value so the
    /// merging constructor can concatenate sections with no entries.
    /// </summary>
    public class BuildingRuleDefinitions
    {
        public int RootBuildingIndex { get; set; }
        public double BuildingCostModifier { get; set; }
        public double DowngradeReturnModifier { get; set; }
        
        public List<BuildingTypeDefinition> BuildingTypes { get; set; }
        public List<BuildingTypeDefinition> AllianceStationBuildings { get; set; }
        public List<BuildingTypeDefinition> FobBuildings { get; set; }
        public List<BuildingTypeDefinition> SuperStructureBuildings { get; set; }
        
        public List<BuildingSlotTypeDefinition> BuildingSlotTypes { get; set; }
        public List<BuildingSlotDefinition> BuildingSlots { get; set; }
        public List<SpecializedBuildingSlotDefinition> SpecialBuildingSlots { get; set; }

        public BuildingRuleDefinitions()
        {
            BuildingSlotTypes = new List<BuildingSlotTypeDefinition>();
            BuildingSlots = new List<BuildingSlotDefinition>();
            SpecialBuildingSlots = new List<SpecializedBuildingSlotDefinition>();
            BuildingTypes = new List<BuildingTypeDefinition>();
            AllianceStationBuildings = new List<BuildingTypeDefinition>();
            FobBuildings = new List<BuildingTypeDefinition>();
            SuperStructureBuildings = new List<BuildingTypeDefinition>();
        }
    }
    
    public class BuildingTypeDefinition
    {
        public int Id { get; set; } 
        
        public int ImageId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string FullDescription { get; set; }
        public string FlavourText { get; set; } 

        public BuildingRole Role { get; set; }
        public StationType StationType { get; set; }

        public BuildingMultiplicity Multiplicity { get; set; }
        
        public BuildingSlotType SlotAffinity { get; set; }

        public int[] TierAffinity { get; set; }
        
        public int LevelCap { get; set; }
        public int StrategicHexesRequired { get; set; }
        public int CommanderLevelRequired { get; set; }
        public int GameDayRequired { get; set; }

        public RequirementCollection Required { get; set; }
        public BuildingPathRequirement PathDependency { get; set; }
        
        public List<ScalingAttribute> Stats { get; set; }
        public List<ScalingEffect> Effects { get; set; }
        
        public Dictionary<int, List<ScalingEffect>> LevelRestrictedEffects { get; set; }
        
        public BuildingTypeDefinition()
        {
            Required = new RequirementCollection(BuildingRequirementsCondition.None);
            Stats = new List<ScalingAttribute>();
            Effects = new List<ScalingEffect>();
            LevelRestrictedEffects = new Dictionary<int, List<ScalingEffect>>();
            // An empty TierAffinity shares no tier with any slot, so such a building fits only
            // slots with AllowAllBuildingTiers set.
            TierAffinity = new int[0];
        }

        public BuildingDefinition ExtractDefinition()
        {
            // Collections and Required are assigned by reference and stay shared with this object;
            // Stats is the one new collection, and duplicate TargetAttribute entries make
            // ToDictionary throw. ScoreValue gets no value here and keeps its default.
            return new BuildingDefinition()
            {
                Id = Id,
                Name = Name,
                Description = Description,
                FullDescription = FullDescription,
                FlavourText = FlavourText,
                ImageId = ImageId,
                Role = Role,
                Multiplicity = Multiplicity,
                SlotAffinity = SlotAffinity,
                TierAffinity = TierAffinity,
                LevelCap = LevelCap,
                Required = Required,
                PathDependency = PathDependency,
                Effects = Effects,
                Stats = Stats.ToDictionary(s => s.TargetAttribute, s => s),
                LevelRestrictedEffects = LevelRestrictedEffects,
                StationType = StationType,
                StrategicHexesRequired = StrategicHexesRequired,
                CommanderLevelRequired = CommanderLevelRequired,
                GameDayRequired = GameDayRequired
            };
        }
    }
    
    public class BuildingSlotTypeDefinition
    {
        public BuildingSlotType SlotType { get; set; }
        /// <summary>
        /// Lists the roles a slot of this type accepts; both matching queries and CanBuild test a
        /// building's Role against it.
        /// </summary>
        public BuildingRole[] TypeAffinity { get; set; } 
    }
    
    public class BuildingSlotDefinition
    {
        public int Id { get; set; }
        public int Tier { get; set; }
        public bool AllowAllBuildingTiers { get; set; }
        public BuildingSlotType SlotType { get; set; }
        public StationType StationType { get; set; }
        public bool CapitalOnly { get; set; }

        /// <summary>
        /// Resolved from the static rules on every access and excluded from JSON, so it is never
        /// stored with the slot.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public BuildingSlotTypeDefinition SlotTypeDefinition => BuildingRules.GetSlotTypeDefinition(SlotType);
        /// <summary>
        /// A slot unlocks once the station level reaches Tier, and a capital-only slot unlocks only
        /// at the capital.
        /// </summary>
        public virtual bool IsUnlocked(BuildingHandler buildingHandler) => buildingHandler.Station.Level >= Tier && (!CapitalOnly || buildingHandler.IsCapital);
        /// <summary>
        /// Adds role affinity and, unless all tiers are allowed, a tier overlap through GetTier to
        /// the unlock checks, so overriding GetTier changes buildability.
        /// </summary>
        public virtual bool CanBuild(BuildingHandler buildingHandler, BuildingDefinition buildingDefinition) => SlotTypeDefinition.TypeAffinity.Contains(buildingDefinition.Role) && buildingHandler.Station.Level >= Tier && (!CapitalOnly || buildingHandler.IsCapital) && (AllowAllBuildingTiers || GetTier(buildingHandler).Any(t => buildingDefinition.TierAffinity.Contains(t)));
        public virtual IEnumerable<int> GetTier(BuildingHandler buildingHandler)
        {
            yield return Tier;
        }

        public virtual IEnumerable<int> GetAllTiers()
        {
            yield return Tier;
        }
    }
    
    public class SpecializedBuildingSlotDefinition : BuildingSlotDefinition
    {
        public Dictionary<int, RequirementCollection> SlotRequirements { get; set; }
        public override bool IsUnlocked(BuildingHandler buildingHandler)
        {
            // Example: with requirement sets keyed {1, 3} and station level 2, only the tier-1 set
            // is checked, and the slot unlocks if that set is fulfilled.
            var tier = buildingHandler.Station.Level;
            return (!CapitalOnly || buildingHandler.IsCapital) && SlotRequirements.Any(r => r.Key <= tier && r.Value.IsFulfilled(buildingHandler));
        }

        public override bool CanBuild(BuildingHandler buildingHandler, BuildingDefinition buildingDefinition)
        {
            if (!SlotTypeDefinition.TypeAffinity.Contains(buildingDefinition.Role))
                return false;
            
            var tier = buildingHandler.Station.Level; 
            // A single entry must pass the level, tier-affinity and requirement checks together;
            // the building's TierAffinity must contain that entry's key unless all tiers are
            // allowed.
            return SlotTypeDefinition.TypeAffinity.Contains(buildingDefinition.Role) && (!CapitalOnly || buildingHandler.IsCapital) &&
                   SlotRequirements.Any(r => r.Key <= tier && (AllowAllBuildingTiers || buildingDefinition.TierAffinity.Contains(r.Key)) && r.Value.IsFulfilled(buildingHandler));
        }

        public override IEnumerable<int> GetTier(BuildingHandler buildingHandler)
        {
            // Returns the keys of fulfilled requirement sets without comparing them to the station
            // level, unlike IsUnlocked and CanBuild.
            return SlotRequirements.Where(r => r.Value.IsFulfilled(buildingHandler)).Select(r => r.Key);
        }
        
        public override IEnumerable<int> GetAllTiers()
        {
            // Returns every key, fulfilled or not, for the static matching queries, which have no
            // station to check against.
            return SlotRequirements.Keys;
        }
    }
}
