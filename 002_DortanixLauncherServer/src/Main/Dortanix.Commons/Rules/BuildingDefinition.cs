/*
 * Describes one building type at run time and computes its level-dependent values. Attributes come
 * from per-level scaling stats, with the attribute's default as a fallback. Costs are three of
 * those attributes scaled by one shared modifier. Effects combine the base list with each
 * level-gated group whose key is at or below the requested level. Built effect lists are cached
 * per level, so ClearCache must run after Effects or LevelRestrictedEffects change. A second type
 * combines building requirements under an All or Any rule.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Rules
{
    public class BuildingDefinition
    {
        public int Id { get; set; } 
        public string Name { get; set; } 
        public string Description { get; set; }
        public string FullDescription { get; set; }
        public string FlavourText { get; set; } 
        public int ScoreValue { get; set; }

        public BuildingRole Role { get; set; }
        public StationType StationType { get; set; }

        public BuildingMultiplicity Multiplicity { get; set; }
        public BuildingSlotType SlotAffinity { get; set; }
        public int[] TierAffinity { get; set; }

        public EffectTarget TargetType => Role.AsTargetType();

        public int LevelCap { get; set; }
        public int CommanderLevelRequired { get; set; }
        public int StrategicHexesRequired { get; set; }
        public int GameDayRequired { get; set; }
        public int ImageId { get; set; }

        public RequirementCollection Required { get; set; }
        public BuildingPathRequirement PathDependency { get; set; }

        public Dictionary<Attrib, ScalingAttribute> Stats { get; set; }
        public List<ScalingEffect> Effects { get; set; }
        public Dictionary<int, List<ScalingEffect>> LevelRestrictedEffects { get; set; }
        
        /// <summary>
        /// Maps a level to the effect list built for it; GetEffects fills it lazily and only
        /// ClearCache empties it.
        /// </summary>
        private readonly Dictionary<int, List<IEffect>> _effectCache;
        
        public void ClearCache()
        {
            _effectCache.Clear();
        }

        public BuildingDefinition()
        {
            _effectCache = new Dictionary<int, List<IEffect>>();
            Required = new RequirementCollection(BuildingRequirementsCondition.None);
            Stats = new Dictionary<Attrib, ScalingAttribute>();
            Effects = new List<ScalingEffect>();
            LevelRestrictedEffects = new Dictionary<int, List<ScalingEffect>>();
            // A new definition has exactly one tier entry, while BuildingTypeDefinition starts
            // with none.
            TierAffinity = new int[1];
        }
        
        public double GetAttribute(Attrib attribute, int atLevel)
        {
            // A stat missing from Stats falls back to the attribute's Default() value instead of
            // failing.
            return Stats.TryGetValue(attribute, out var scalingAttribute) ? scalingAttribute.GetValueAt(atLevel) : attribute.Default();
        }

        public DynamicResource CostAtLevel(int level)
        {
            // The first component is fixed at 0 and each cost is multiplied by the same modifier;
            // for example, a level cost of 200 with a modifier of 1.5 gives 300.
            return new DynamicResource(0, GetAttribute(Attrib.COST_MTL, level) * GameRules.BuildingCostModifier, GetAttribute(Attrib.COST_GAS, level) * GameRules.BuildingCostModifier, GetAttribute(Attrib.COST_CRS, level) * GameRules.BuildingCostModifier);
        }

        public IEnumerable<IEffect> GetEffects(int atLevel)
        {
            // A cached list comes back as the same instance on later calls, so callers must not
            // modify it.
            if (_effectCache.TryGetValue(atLevel, out var effects))
                return effects;

            // Example: two base effects and restricted groups at keys 3 and 5 give, at level 4,
            // the two base effects plus the key-3 group, all evaluated at level 4; the key-5 group
            // is left out.
            var effectList = Effects.Select(e => e.GetEffect(atLevel))
                .Concat(LevelRestrictedEffects.Where(e => e.Key <= atLevel).SelectMany(e => e.Value.Select(l => l.GetEffect(atLevel)))).ToList();
            _effectCache[atLevel] = effectList;

            return effectList;
        }

        public bool CanExistsOn(StationType type)
        {
            return StationType == type;
        }

        public int GetMaxLevel()
        {
            return LevelCap;
        }
    }
    
    public class BuildingRequirementCollection
    {
        public BuildingRequirementsCondition Condition;
        public List<BuildingRequirement> BuildingRequirements = new List<BuildingRequirement>();

        public BuildingRequirementCollection(BuildingRequirementsCondition condition, params BuildingRequirement[] requirements)
        {
            Condition = condition;
            BuildingRequirements = requirements.ToList();
        }

        /// <summary>
        /// With All, every requirement must be valid, and an empty list passes. With Any, at least
        /// one must be valid, and an empty list fails. Any other condition, None included, leaves
        /// the result true.
        /// </summary>
        public bool IsFulfilled(BuildingHandler buildingHandler)
        {
            bool isValid = true;

            if(Condition == BuildingRequirementsCondition.All)
                isValid = BuildingRequirements.All(requirement => requirement.IsValid(buildingHandler));
            else if(Condition == BuildingRequirementsCondition.Any)
                isValid = BuildingRequirements.Any(requirement => requirement.IsValid(buildingHandler));

            return isValid;
        }
    }
}
