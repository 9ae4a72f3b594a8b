using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For handling range effects.
    /// </summary>
    public interface IRangeEffectHandler
    {
        /// <summary>
        /// Gets the effects for.
        /// </summary>
        /// <returns>The effects for.</returns>
        /// <param name="position">Position.</param>
        /// <param name="empire">Empire.</param>
        IEnumerable<IEffect> GetEffectsFor(HexIndex position, AEmpire empire);
    }
}
