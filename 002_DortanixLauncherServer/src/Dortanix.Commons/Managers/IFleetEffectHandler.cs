using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For handling any effect originating from or targeted at a fleet.
    /// </summary>
    public interface IFleetEffectHandler
    {
        /// <summary>
        /// Gets the fleet attributes.
        /// </summary>
        /// <returns>The fleet attributes.</returns>
        /// <param name="fleet">Fleet.</param>
        FleetAttributeHolder GetFleetAttributes(Fleet fleet);

        /// <summary>
        /// Updates the effects.
        /// </summary>
        /// <param name="fleet">Fleet.</param>
        /// <param name="origin">Origin.</param>
        /// <param name="effects">Effects.</param>
        void UpdateEffects(Fleet fleet, EffectOrigin origin, IEnumerable<IEffect> effects);
    }
}
