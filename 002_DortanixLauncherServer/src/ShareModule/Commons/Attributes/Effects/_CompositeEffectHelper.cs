using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public static class _CompositeEffectHelper
    {
        /// <summary>
        /// Wraps the passed effect into a composite wrapper
        /// </summary>
        public static IEffect GetComposite(this IEffect effect, EffectOrigin origin)
        {
            // An existing composite is unwrapped first, so wrappers never nest and the new origin
            // replaces the old one.
            if (effect is CompositeEffect comp)
            {
                return new CompositeEffect(origin, comp.Effect);
            }
            else return new CompositeEffect(origin, effect);
        }

        /// <summary>
        /// Wraps all passed effects into the origin wrapper
        /// </summary>
        public static IEnumerable<IEffect> GetCompositeEffects(this IEnumerable<IEffect> effects, EffectOrigin origin)
        {
            // Lazy: effects are wrapped only when the result is enumerated.
            return effects.Select(e => e.GetComposite(origin));
        }
    }
}
