using Dortanix.Entities.Empires;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public static class _ILocationEffectProviderHelper
    {
        /// <summary>
        /// Returns the largest radius among the provider's location effects, or 0 when it has none.
        /// </summary>
        public static int GetRadius(this ILocationEffectProvider provider)
        {
            return provider.GetLocationEffects().Select(e => e.Radius).DefaultIfEmpty(0).Max();
        }

        public static IEnumerable<IEffect> GetEffectsForHex(this IEnumerable<ILocationEffectProvider> providers, HexIndex position, AEmpire empire)
        {
            // Radius is inclusive: an effect of radius 2 reaches a hex at distance 2. The array
            // matters too, because GetDistinctEffects enumerates its input twice.
            return providers.SelectMany(p => p.GetEffectsFromRelation(empire).Select(effect => new { p, effect })) // Every effect in range
                            .Where(a => a.effect.Radius >= a.p.Position.DistanceTo(position))                     // Effect providers in range
                            .Select(a => a.effect)                                                                // Effect providers to effects
                            .ToArray()                                                                            // Cache results (as we don't want to calc everything everywhere because we use it many times)
                            .GetDistinctEffects();                                                                // Apply unique restrictions
        }


        /// <summary>
        /// Non-unique effects come first, in input order. Then comes one per Identifier among
        /// unique effects: the highest Modifier, or the earliest on a tie. Unique effects of 0.1
        /// and 0.3 that share an identifier yield only 0.3.
        /// </summary>
        public static IEnumerable<IEffect> GetDistinctEffects(this IEnumerable<IEffect> effects)
        {
            // Return simple effects
            foreach (var effect in effects)
            {
                if (effect.Unique)
                {
                    continue;
                }
                yield return effect;
            }

            // gets all effects which are unique and groups them by identifier
            var uniqueEffectsGroupedByIdentifier = effects.Where(e => e.Unique)
                                                              .GroupBy(e => e.Identifier);

            // returns maximum effect of each group
            foreach (var grouping in uniqueEffectsGroupedByIdentifier)
            {
                var maxEffect = grouping.OrderByDescending(e => e.Modifier).First();
                yield return maxEffect;
            }
        }
    }
}
