/*
 * Extension helpers over IEffect sequences. GetModifier folds into a Modifier the effects that
 * target a given attribute and whose conditions all hold in a context. The filters select effects
 * by destination band, by origin, by destination list or by target type. ToEffectString formats an
 * effect's value for display, and GetDestinationType maps a destination to its category. The band
 * checks compare enum values as ranges, so they agree with GetDestinationType's groups only while
 * each group's EffectDestination members stay declared in one contiguous run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Attributes.Effects;
using Attrib = Dortanix.Attrib;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public static class _IEffectHelper
    {
        // Filters effects based on targeted attribute and context
        public static Modifier GetModifier<T>(this IEnumerable<T> effects, Attrib attribute, IContext context = null)  where T : IEffect
        {
            // Starts from an empty Modifier, so a call with no matching effects returns this empty
            // instance rather than null.
            var modifier = new Modifier();

            foreach (var effect in effects)
            {
                // The attribute test runs first, so conditions are evaluated only for effects on
                // the requested attribute.
                if (effect.TargetAttribute != attribute)
                {
                    continue;
                }
                // Every condition must accept the context, which defaults to null and is passed on
                // as is; an effect with an empty condition list always passes.
                if (effect.Conditions.All(c => c.IsValid(context)))
                {
                    modifier.Add(effect);
                }
            }

            return modifier;
        }

        #region FilterFunctions

        public static IEnumerable<T> GetEmpireEffects<T>(this IEnumerable<T> effects) where T : IEffect
        {
            // Where is lazy, so this and the other filters run their checks only when enumerated,
            // and again on each re-enumeration.
            return effects.Where(IsEmpireEffect);
        }

        public static IEnumerable<T> GetAllianceEffects<T>(this IEnumerable<T> effects) where T : IEffect
        {
            return effects.Where(IsAllianceEffect);
        }

        public static IEnumerable<T> GetRangeEffects<T>(this IEnumerable<T> effects) where T : IEffect
        {
            return effects.Where(IsRangeEffect);
        }

        public static IEnumerable<T> GetLocalEffects<T>(this IEnumerable<T> effects) where T : IEffect
        {
            return effects.Where(IsLocalEffect);
        }

        public static IEnumerable<T> GetRelevantEffects<T>(this IEnumerable<T> effects, EffectTarget targetType) where T : IEffect
        {
            // Keeps effects whose target equals targetType, or for which targetType is a subtype
            // of the effect's target according to IsSubTypeOf.
            return effects.Where(e => e.IsRelevant(targetType));
        }

        #endregion FilterFunctions

        #region FromToFilters

        /// <summary>
        /// Keeps effects whose destination is any of those listed, so an empty array yields
        /// nothing; a call with exactly one destination binds to the non-params overload below.
        /// </summary>
        public static IEnumerable<T> GetEffectsFor<T>(this IEnumerable<T> effects, params EffectDestination[] destinations) where T : IEffect
        {
            return effects.Where(e => destinations.Contains(e.Destination));
        }

        public static IEnumerable<T> GetEffectsFor<T>(this IEnumerable<T> effects, EffectDestination destination) where T : IEffect
        {
            return effects.Where(e => destination == e.Destination);
        }

        public static IEnumerable<T> GetEffectsFrom<T>(this IEnumerable<T> effects, params EffectOrigin[] origins) where T : IEffect
        {
            return effects.Where(e => origins.Contains(e.Origin));
        }

        public static IEnumerable<T> GetEffectsFrom<T>(this IEnumerable<T> effects, EffectOrigin origin) where T : IEffect
        {
            return effects.Where(e => e.Origin == origin);
        }

        /// <summary>
        /// Drops every listed origin; with an empty origins array, every effect passes.
        /// </summary>
        public static IEnumerable<T> GetEffectsExceptFrom<T>(this IEnumerable<T> effects, params EffectOrigin[] origins) where T : IEffect
        {
            return effects.Where(e => !origins.Contains(e.Origin));
        }

        public static IEnumerable<T> GetEffectsExceptFrom<T>(this IEnumerable<T> effects, EffectOrigin origin) where T : IEffect
        {
            return effects.Where(e => e.Origin != origin);
        }

        #endregion FromToFilters

        /// <summary>
        /// Returns an empty string for any effect type other than Modifier, Multiplier or
        /// PercentageModifier.
        /// </summary>
        public static string ToEffectString(this IEffect effect)
        {
            string mod = "";
            if (effect.Type == EffectType.Modifier)
            {
                // Chooses decimals by magnitude, using the current culture: above 10 or exactly 1
                // gives none (12.6 becomes 13), above 1 up to 10 gives one (2.34 becomes 2.3,
                // exactly 10 becomes 10.0), and anything else gives four (0.25 becomes 0.2500).
                string val = Math.Abs(effect.Modifier) > 10 || Math.Abs(effect.Modifier) == 1
                    ? effect.Modifier.ToString("F0")
                    : (Math.Abs(effect.Modifier) > 1 ? effect.Modifier.ToString("F1") : effect.Modifier.ToString("F4"));
                // Negative values already carry a minus sign, so only zero and positive values get
                // a plus prefix; zero prints as +0.0000.
                mod = $"{(effect.Modifier >= 0 ? "+" : "")}{val}";
            }
            else if (effect.Type == EffectType.Multiplier)
            {
                // Uses default double formatting with no sign or rounding, so 1.5 prints as x1.5.
                mod = "x" + effect.Modifier;
            }
            else if (effect.Type == EffectType.PercentageModifier)
            {
                // The P format scales by 100 and shows two decimals in the culture's percent
                // layout, so a stored 0.15 shows as plus fifteen percent.
                mod = $"{(effect.Modifier >= 0 ? "+" : "")}{effect.Modifier.ToString("P")}";
            }
            return mod;
        }

        public static bool IsLocalEffect<T>(this T effect) where T : IEffect
        {
            // Inclusive range over the enum's underlying values, covering whatever is declared
            // from Station through Fleets.
            return effect.Destination >= EffectDestination.Station && effect.Destination <= EffectDestination.Fleets;
        }

        public static bool IsRangeEffect<T>(this T effect) where T : IEffect
        {
            // Covers every value declared from Position through OutpostsInRange, which matches the
            // Range group below only while those stay contiguous.
            return effect.Destination >= EffectDestination.Position && effect.Destination <= EffectDestination.OutpostsInRange;
        }

        public static bool IsEmpireEffect<T>(this T effect) where T : IEffect
        {
            return effect.Destination >= EffectDestination.Empire && effect.Destination <= EffectDestination.EmpireOutposts;
        }

        public static bool IsAllianceEffect<T>(this T effect) where T : IEffect
        {
            return effect.Destination >= EffectDestination.AllianceEmpires && effect.Destination <= EffectDestination.AllianceOutposts;
        }

        public static bool IsRelevant<T>(this T effect, EffectTarget targetType) where T : IEffect
        {
            // True for an exact target match, or when the queried type is a subtype of the
            // effect's target.
            return effect.Target == targetType || targetType.IsSubTypeOf(effect.Target);
        }

        public static EffectDestinationType GetDestinationType(this EffectDestination dest)
        {
            switch (dest)
            {
                // None is grouped with the local destinations.
                case EffectDestination.None:
                case EffectDestination.Station:
                case EffectDestination.Outpost:
                case EffectDestination.Fleets:
                    return EffectDestinationType.Local;

                case EffectDestination.Position:
                case EffectDestination.StationsInRange:
                case EffectDestination.FleetsInRange:
                case EffectDestination.OutpostsInRange:
                    return EffectDestinationType.Range;

                case EffectDestination.Empire:
                case EffectDestination.EmpireStations:
                case EffectDestination.EmpireFleets:
                case EffectDestination.EmpireOutposts:
                    return EffectDestinationType.Empire;

                case EffectDestination.AllianceEmpires:
                case EffectDestination.AllianceStations:
                case EffectDestination.AllianceFleets:
                case EffectDestination.AllianceOutposts:
                    return EffectDestinationType.Alliance;

                // Any value not listed above is also classed as Local rather than causing an
                // error.
                default:
                    return EffectDestinationType.Local;
            }
        }
    }
}
