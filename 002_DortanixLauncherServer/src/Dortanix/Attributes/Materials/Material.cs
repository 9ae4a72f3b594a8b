/*
 * Material pairs a card id with a count and looks the card up through CardHandler. Recipe bundles
 * metal, gas and crystal amounts with a list of materials, and turns them into a scaled resource
 * cost, an id-to-amount map or a free check.
 */
using Dortanix.Attributes.Cards;
using Dortanix.Commons;
using Dortanix.Commons.Rules;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Attributes.Materials
{
    public class Material
    {
        public int id { get; set; }

        public int amount { get; set; }

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public Card Card => CardHandler.GetCardWithId(id);

        public Card[] AsArray()
        {
            // A negative amount makes this allocation throw. Card is looked up again on each pass,
            // so the array holds amount references from repeated lookups.
            var array = new Card[amount];
            for (var index = 0; index < amount; index++)
                array[index] = Card;
            return array;
        }
    }

    public class Recipe
    {
        public Recipe()
        {
            materials = new List<Material>();
        }

        public int metals { get; set; }

        public int gas { get; set; }

        public int crystals { get; set; }

        public List<Material> materials { get; set; }

        public Dictionary<int, int> GetDictionary()
        {
            // Two materials with the same id make ToDictionary throw.
            return materials.ToDictionary(m => m.id, m => m.amount);
        }

        public DynamicResource GetResourceCost()
        {
            // The first slot is always zero, and the cost is then scaled by the global structure
            // modifier.
            return new DynamicResource(0, metals, gas, crystals) * GameRules.StructureCostModifier;
        }

        public bool IsFree()
        {
            // Example: all three at 0 with one material of amount 2 returns false.
            if (metals <= 0 && gas <= 0 && crystals <= 0)
            {
                foreach (var material in materials)
                {
                    if (material.amount > 0)
                        return false;
                }
                return true;
            }

            return false;
        }
    }
}
