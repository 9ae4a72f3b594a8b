using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For managing effects targeting or originating from an outpost.
    /// </summary>
    public interface IOutpostEffectHandler
    {
        /// <summary>
        /// Gets the outpost attributes.
        /// </summary>
        /// <returns>The outpost attributes.</returns>
        /// <param name="outpost">Outpost.</param>
        OutpostAttributeHolder GetOutpostAttributes(Outpost outpost);

        /// <summary>
        /// Updates the effects which target, or originate from the specified outpost.
        /// </summary>
        /// <param name="outpost">Outpost.</param>
        /// <param name="origin">Origin.</param>
        /// <param name="effects">Effects.</param>
        void UpdateEffects(Outpost outpost, EffectOrigin origin, IEnumerable<IEffect> effects);
    }
}
