/*
 * Converts IEffect sequences into SerializedEffect objects, either one per input or one summed
 * effect per group of destination, attribute, target, type and tier.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public static class _SerializedEffectHelper
    {
        // Sums up effects sharing destination, attribute, target, type and tier
        public static IEnumerable<SerializedEffect> GetObservedEffects(this IEnumerable<IEffect> effects)
        {
            // Nested GroupBy levels yield one output per distinct combination of the five keys, in
            // first-seen order; the iterator is lazy, so nothing is grouped until it is
            // enumerated.
            var groupedByDestination = effects.GroupBy(e => e.Destination);
            foreach (var destinationGrouping in groupedByDestination)
            {
                var groupedByAttribute = destinationGrouping.GroupBy(e => e.TargetAttribute);
                foreach (var attribGroup in groupedByAttribute)
                {
                    var groupedByTarget = attribGroup.GroupBy(e => e.Target);
                    foreach (var targetGroup in groupedByTarget)
                    {
                        var groupedByType = targetGroup.GroupBy(e => e.Type);
                        foreach (var typeGroup in groupedByType)
                        {
                            var groupedByTier = typeGroup.GroupBy(e => e.Tier);
                            foreach (var tierGrouping in groupedByTier)
                            {
                                // Example: two effects with equal keys and modifiers 0.1 and 0.2
                                // give one effect with about 0.3. Origin becomes Unknown, and
                                // Radius, Coverage, Unique and Identifier keep their defaults.
                                // Conditions stays the empty list set by the constructor.
                                yield return new SerializedEffect
                                {
                                    Target = targetGroup.Key,
                                    Origin = EffectOrigin.Unknown,
                                    Destination = destinationGrouping.Key,
                                    TargetAttribute = attribGroup.Key,
                                    Type = typeGroup.Key,
                                    Tier = tierGrouping.Key,
                                    Modifier = tierGrouping.Sum(e => e.Modifier),
                                };
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each effect field by field into an array, so the result does not change if the
        /// source sequence does; Conditions is shared by reference, a null Identifier becomes an
        /// empty string, and includeRadius false sets Radius to zero.
        /// </summary>
        public static SerializedEffect[] GetSerializableEffects(this IEnumerable<IEffect> effects, bool includeRadius = true)
        {
            return effects.Select(e => new SerializedEffect
            {
                Target = e.Target,
                Origin = e.Origin,
                Destination = e.Destination,
                TargetAttribute = e.TargetAttribute,
                Type = e.Type,
                Tier = e.Tier,
                Modifier = e.Modifier,
                Conditions = e.Conditions,
                Coverage = e.Coverage,
                Unique = e.Unique,
                Identifier = e.Identifier ?? string.Empty,
                Radius = includeRadius ? e.Radius : 0,
            }).ToArray();
        }
    }
}
