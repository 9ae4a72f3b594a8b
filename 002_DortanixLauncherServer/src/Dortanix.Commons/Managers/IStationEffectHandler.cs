using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For managing effects that target or originate from a station.
    /// </summary>
    public interface IStationEffectHandler
    {
        /// <summary>
        /// Gets the station's attributes.
        /// </summary>
        /// <returns>The station attributes.</returns>
        /// <param name="station">Station.</param>
        StationAttributeHolder GetStationAttributes(Dortanix.Entities.Stations.AStation station);

        /// <summary>
        /// Updates the effects.
        /// </summary>
        /// <param name="station">Station.</param>
        /// <param name="origin">Origin.</param>
        /// <param name="effects">Effects.</param>
        void UpdateEffects(Dortanix.Entities.Stations.AStation station, EffectOrigin origin, IEnumerable<IEffect> effects);
    }
}
