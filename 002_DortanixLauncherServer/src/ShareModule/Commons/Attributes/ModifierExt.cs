using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Attributes
{
    public static class EffectModifierHelper
    {
        /// <summary>
        /// Returns all effects that relate to the given target
        /// </summary>
        public static IEnumerable<IEffect> GetRelevantEffects(this IEnumerable<IEffect> effects, EffectTarget target)
        {
            // Matches effects aimed at exactly this target, or at a broader target that this
            // target is a subtype of.
            return effects.Where(e => e.Target == target || target.IsSubTypeOf(e.Target));
        }

        /// <summary>
        /// Returns all effects whose conditions are valid in the given context
        /// </summary>
        public static IEnumerable<IEffect> GetValidEffects(this IEnumerable<IEffect> effects, IContext context)
        {
            // Effects with no conditions always pass; otherwise every condition must hold in the
            // context.
            return effects.Where(e => e.Conditions.Count == 0 || e.Conditions.All(c => c.IsValid(context)));
        }
    }
}
