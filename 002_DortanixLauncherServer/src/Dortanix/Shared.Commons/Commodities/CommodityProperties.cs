using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Shared.Commons.Commodities.Json;

namespace Dortanix.Shared.Commons.Commodities
{
    /// <summary>
    /// Static, process-wide state. Initialize must run before any other member is used, because the
    /// dictionaries stay null until then.
    /// </summary>
    public class CommodityProperties
    {
        public static bool MercenaryLevelMustBeExactLevel { get; private set; }

        public static Dictionary<int, CommodityLevelRule> CategoryRules { get; private set; }

        public static Dictionary<int, CommodityDefinition> Definitions { get; private set; }

        public static ICollection<int> DefinedCategories => CategoryRules.Keys;
        
        public static int MaximumDefinedCategories;

        public static void Initialize(CommodityDefinitionModel model)
        {
            MercenaryLevelMustBeExactLevel = model.MercenaryLevelMustBeExactLevel;
            // ToDictionary throws ArgumentException on a duplicate Category or Id, so a config
            // with repeats fails the whole load.
            CategoryRules = model.CommodityLevelRules.ToDictionary(r => r.Category, r => r);
            Definitions = model.CommodityDefinitions.ToDictionary(a => a.Id, a => a);
            // This is the highest category key, not a count: keys {1, 2, 5} give 5. An empty rule
            // list makes Max throw.
            MaximumDefinedCategories = DefinedCategories.Max();
        }

        public static CommodityDefinition GetWithId(int id) =>
            Definitions.TryGetValue(id, out CommodityDefinition definition) ? definition : null;

        /// <summary>
        /// An unknown category gets a new zero-cap, zero-duration rule on every call, so changing
        /// the returned object never alters CategoryRules.
        /// </summary>
        public static CommodityLevelRule GetRules(int category) =>
            CategoryRules.TryGetValue(category, out CommodityLevelRule rule)
                ? rule
                :
                new CommodityLevelRule()
                {
                    WeeklyCompletionCap = 0,
                    DurationInMinutes = 0
                };

        /// <summary>
        /// This function determines if a commodity can be 'modified'.
        /// </summary>
        /// <param name="card">The card under consideration</param>
        /// <param name="commodity">The commodity under consideration</param>
        /// <returns>True if the card may be modified by the commodity.</returns>
        public static bool CanModify(Card card, Commodity commodity)
        {
            CommodityDefinition definition = GetWithId(commodity.DefinitionId);
            // A commodity whose definition id is not loaded can never modify a card.
            if (definition == null) return false;

            return CanModify(card, definition.Level);
        }

        /// <summary>
        /// This function determines if a commodity can be 'modified'.
        /// </summary>
        /// <param name="card">The card under consideration</param>
        /// <param name="level">The commodity level under consideration</param>
        /// <returns>True if the card may be modified by the commodity.</returns>
        public static bool CanModify(Card card, int level)
        {
            // Only mercenary cards qualify.
            if (!(card.Category == CardCategory.Mercenary)) return false;

            return true;
        }
    }
}
