/*
 * Holds one outpost type's configuration and works out its level-dependent numbers from it.
 * Attribute values are sums of the matching scaling stats, and costs and the station modifier
 * effect are built from those sums. Effects are split into range and non-range sets. Results are
 * cached per level in private dictionaries that fill lazily on first request. ClearEffectCache
 * empties only the effect caches. Upgrade recipes are looked up by a level clamped to the five
 * stored recipes.
 */
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Materials;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class OutpostDefinition
    {
        #region Properties

        public int Id { get; set; }

        public int ImageId { get; set; }

        public int ScoreValue { get; set; }

        public string Name { get; set; }

        public OutpostType Type { get; set; }

        public BuildingRole Role { get; set; }

        public StationType StationType { get; set; }

        public int TierAffinity { get; set; }

        public BuildingSlotType SlotAffinity { get; set; }

        public List<Attrib> MainAttributes { get; set; }

        public int MaxRadius { get; set; }

        public BuildingMultiplicity Multiplicity { get; set; }

        public int GameDayRequired { get; set; }

        public int CommanderLevelRequired { get; set; }

        public RequirementCollection Required { get; set; }

        public BuildingPathRequirement PathDependency { get; set; }

        public List<ScalingAttribute> Stats { get; set; }

        #region Effects

        public OutpostDefinition()
        {
            Stats = new List<ScalingAttribute>();
            Required = new RequirementCollection(BuildingRequirementsCondition.None);
            Effects = new List<ScalingEffect>();
            InternalEffects = new List<ScalingEffect>();
            Recipes = new Recipe[0];
        }

        /// <summary>
        /// Keyed by level, then by attribute, and filled lazily by GetAttribute; ClearEffectCache
        /// does not empty it, so stat values stay cached across that call.
        /// </summary>
        private readonly Dictionary<int, Dictionary<Attrib, double>> _attributeCache = new Dictionary<int, Dictionary<Attrib, double>>();
        
        private readonly Dictionary<int, List<IEffect>> _effectCache = new Dictionary<int, List<IEffect>>();
        
        private readonly Dictionary<int, List<IEffect>> _rangeEffectCache = new Dictionary<int, List<IEffect>>();

        public List<ScalingEffect> Effects { get; set; }

        /// <summary>
        /// The first call for a level materialises the sequence with ToList and stores it. Later
        /// calls return that same list, so edits to Effects are not seen for that level until
        /// ClearEffectCache runs.
        /// </summary>
        public IEnumerable<IEffect> GetEffects(int atLevel)
        { 
            return _effectCache.TryGetValue(atLevel, out var list) ? 
                list : _effectCache[atLevel] = ComputeEffectsForLevel(atLevel).ToList();
        }

        public IEnumerable<IEffect> GetRangeEffects(int atLevel)
        {
            return _rangeEffectCache.TryGetValue(atLevel, out var list) ? 
                list : _rangeEffectCache[atLevel] = ComputeRangeEffectsForLevel(atLevel).ToList();
        }

        /// <summary>
        /// Yields every non-range scaling effect and then one extra station modifier, so the result
        /// holds at least one effect even when Effects is empty.
        /// </summary>
        private IEnumerable<IEffect> ComputeEffectsForLevel(int atLevel)
        {
            foreach (var effect in Effects.Select(e => e.GetEffect(atLevel)).Where(e => !e.IsRangeEffect()))
                yield return effect;

            // The modifier is the summed OP_PROD_SPG stat at this level; for example, two matching
            // stats worth 2 and 3 give a Modifier of 5.
            yield return new Effect()
            {
                Type = EffectType.Modifier,
                TargetAttribute = Attrib.OP_PROD_SPG,
                Target = EffectTarget.Station,
                Origin = EffectOrigin.Outpost,
                Destination = EffectDestination.Station,
                Modifier = GetAttribute(Attrib.OP_PROD_SPG, atLevel)
            };
        }

        private IEnumerable<IEffect> ComputeRangeEffectsForLevel(int atLevel)
        {
            return Effects.Select(e => e.GetEffect(atLevel)).Where(e => e.IsRangeEffect());
        }
        #endregion

        #region Outpost Internal Effects

        public List<ScalingEffect> InternalEffects { get; set; }

        private readonly Dictionary<int, List<IEffect>> _internalEffectCache = new Dictionary<int, List<IEffect>>();

        public IEnumerable<IEffect> GetInternalEffects(int atLevel)
        {
            return _internalEffectCache.TryGetValue(atLevel, out var list) ?
                list : _internalEffectCache[atLevel] = ComputeInternalEffectsForLevel(atLevel).ToList();
        }

        /// <summary>
        /// Applies no range filter, so every internal scaling effect is evaluated at the level.
        /// </summary>
        private IEnumerable<IEffect> ComputeInternalEffectsForLevel(int atLevel)
        {
            return InternalEffects.Select(e => e.GetEffect(atLevel));
        }
        #endregion

        public Recipe[] Recipes { get; set; }

        #endregion

        public double GetAttribute(Attrib attribute, int atLevel)
        {
            if (!_attributeCache.TryGetValue(atLevel, out var dict))
                dict = _attributeCache[atLevel] = new Dictionary<Attrib, double>();
            if (!dict.TryGetValue(attribute, out var value))
                value = dict[attribute] = Stats.Where(s => s.TargetAttribute == attribute).Sum(s => s.GetValueAt(atLevel));
            return value;
        }

        public DynamicResource GetCost(int atLevel)
        {
            // The four cost attributes are passed in the order COST_UPKEEP, COST_MTL, COST_GAS,
            // COST_CRS, and the whole resource is then multiplied by
            // GameRules.StructureCostModifier.
            return new DynamicResource(
                GetAttribute(Attrib.COST_UPKEEP, atLevel),
                GetAttribute(Attrib.COST_MTL, atLevel),
                GetAttribute(Attrib.COST_GAS, atLevel),
                GetAttribute(Attrib.COST_CRS, atLevel)) * GameRules.StructureCostModifier;

        }

        public Recipe GetUpgradeRecipeAtLevel(int level)
        {
            // Clamps the level into 1..5 and maps it to index 0..4: level 0 or below reads
            // Recipes[0], and level 7 reads Recipes[4].
            if (level <= 0)
                level = 1;
            if (level > 5)
                level = 5;
            return Recipes[level - 1];
        }

        public void ClearEffectCache()
        {
            _effectCache.Clear();
            _rangeEffectCache.Clear();
            _internalEffectCache.Clear();
        }

        public bool CanExistsOn(StationType type)
        {
            // Only an exact station type match counts.
            return StationType == type;
        }
    }
}
