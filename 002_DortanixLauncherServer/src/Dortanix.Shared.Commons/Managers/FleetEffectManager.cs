using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Managers {
    /// <summary>
    /// Static manager class that handles the calculation of effect logic
    /// </summary>
    public static class FleetEffectManager {

        /// <summary>
        /// There is one process-wide handler. The Handler getter throws until AssignHandler is
        /// called, so forwarded calls fail with a clear message.
        /// </summary>
        private static IFleetEffectHandler _handler;

        public static IFleetEffectHandler Handler {
            get {
                if (_handler == null)
                    throw new ArgumentException("FleetEffectManager has not been assigned!");
                return _handler;
            }
        }

        /// <summary>
        /// Assigns the <see cref="IFleetEffectHandler"/> implementation as the implementation to call from the static manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void AssignHandler(IFleetEffectHandler handler) => _handler = handler;


        /// <summary>
        /// Release the assigned handler from being assigned to this manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void ReleaseHandler(IFleetEffectHandler handler) {
            // The slot is cleared only if the caller is still the assigned handler. A late release
            // from a replaced handler therefore cannot remove its successor.
            if (_handler == handler)
                AssignHandler(null);
        }
        
        #region Forwarded Methods

        public static FleetAttributeHolder GetFleetAttributes(Fleet fleet) => Handler.GetFleetAttributes(fleet);

        public static void UpdateEffects(Fleet fleet, EffectOrigin origin, IEnumerable<IEffect> effects)
            => Handler.UpdateEffects(fleet, origin, effects);

        #endregion
    }

    /// <summary>
    /// Each call builds new stats from the current attributes and nothing is cached. A formation
    /// does one attribute lookup per fleet.
    /// </summary>
    public static class _FleetEffectHelper {
        
        public static FleetStats GetTempStats(this Fleet fleet) 
            => new FleetStats(fleet, FleetEffectManager.GetFleetAttributes(fleet));

        public static FormationStats GetTempStats(this Formation formation)
            => new FormationStats(formation.Fleets.Select(f => f.GetTempStats()));

    }
}
