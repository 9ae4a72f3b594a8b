/*
 * Gives the serialised shape of the outpost rules. OutpostRuleDefinitions carries the global
 * values, the slot list and the per-type definitions. Each OutpostRuleDefinition turns itself into
 * an OutpostDefinition through AsDefinition, which also rebuilds its material map into five
 * per-level Recipe objects.
 */
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Materials;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Rules
{
    public class OutpostRuleDefinitions
    {

        public int MaxOutpostLevel { get; set; }

        public double ResourceReclamationScale { get; set; }

        public int ExpansionPointCost { get; set; }

        public int SalvageCardId { get; set; }

        public List<OutpostSlotDefinition> Slots { get; set; }

        public List<OutpostRuleDefinition> Definitions { get; set; }
    }

    public class OutpostRuleDefinition
    {
        #region Properties

        public int Id { get; set; }

        public int ImageId { get; set; }

        public string Name { get;  set; }

        public OutpostType Type { get; set; }

        public BuildingRole Role { get; set; }

        public StationType StationType { get; set; }

        public int TierAffinity { get; set; }

        public BuildingSlotType SlotAffinity { get;  set; }

        public List<Attrib> MainAttributes { get;  set; }

        public int MaxRadius { get;  set; }

        public BuildingMultiplicity Multiplicity { get;  set; }

        public int GameDayRequired { get;  set; }

        public int CommanderLevelRequired { get;  set; }

        public RequirementCollection Required { get;  set; }

        public BuildingPathRequirement PathDependency { get; set; }

        public List<ScalingAttribute> Stats { get;  set; }

        public List<ScalingEffect> Effects { get; set; }

        public List<ScalingEffect> InternalEffects { get; set; }

        /// <summary>
        /// Maps a material id to its amounts per level, indexed 0..4. AsDefinition reads indices 0
        /// through 4, so each array needs at least five entries.
        /// </summary>
        public Dictionary<int, int[]> Recipes { get; set; }

        #endregion

        /// <summary>
        /// Starts every collection empty and uses a None-condition requirement set, so properties
        /// that are never assigned later are empty rather than null.
        /// </summary>
        public OutpostRuleDefinition()
        {
            Required = new RequirementCollection(BuildingRequirementsCondition.None);
            InternalEffects = new List<ScalingEffect>();
            Stats = new List<ScalingAttribute>();
            Effects = new List<ScalingEffect>();
            Recipes = new Dictionary<int, int[]>();
        }

        public OutpostDefinition AsDefinition()
        {
            // Always five recipes, matching the 1..5 clamp in
            // OutpostDefinition.GetUpgradeRecipeAtLevel.
            var recipes = new Recipe[5];

            for (var i = 0; i < 5; i++)
            {
                var materials = new List<Material>();
                if (Recipes.Any())
                {
                    foreach (var kvp in Recipes)
                        if (kvp.Value[i] > 0)
                            materials.Add(new Material() { id = kvp.Key, amount = kvp.Value[i] });
                }
                recipes[i] = new Recipe() { materials = materials };
            }

            // The lists and the Required object are assigned by reference, so the new definition
            // shares them with this rule object.
            return new OutpostDefinition
            {
                Id = Id,
                Type = Type,
                ImageId = ImageId,

                Name = Name,
                Role = Role,
                StationType = StationType,

                Multiplicity = Multiplicity,
                TierAffinity = TierAffinity,
                SlotAffinity = SlotAffinity,
                MainAttributes = MainAttributes,
                MaxRadius = MaxRadius,

                GameDayRequired = GameDayRequired,
                CommanderLevelRequired = CommanderLevelRequired,

                Required = Required,
                PathDependency = PathDependency,

                Stats = Stats,
                Effects = Effects,
                InternalEffects = InternalEffects,
                Recipes = recipes
            };
        }
    }
}
