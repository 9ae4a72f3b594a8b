using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Managers {
    /// <summary>
    /// Static manager class that handles the calculation of effect logic
    /// </summary>
    public static class OutpostEffectManager {

        /// <summary>
        /// There is one process-wide handler. The Handler getter throws until AssignHandler is
        /// called.
        /// </summary>
        private static IOutpostEffectHandler _handler;

        public static IOutpostEffectHandler Handler {
            get {
                if (_handler == null)
                    throw new ArgumentException("OutpostEffectManager has not been assigned!");
                return _handler;
            }
        }

        /// <summary>
        /// Assigns the <see cref="IOutpostEffectHandler"/> implementation as the implementation to call from the static manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void AssignHandler(IOutpostEffectHandler handler) => _handler = handler;


        /// <summary>
        /// Release the assigned handler from being assigned to this manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void ReleaseHandler(IOutpostEffectHandler handler) {
            // The slot is cleared only if the caller is still the assigned handler, so a replaced
            // handler cannot remove its successor.
            if (_handler == handler)
                AssignHandler(null);
        }

        #region Forwarded Methods

        public static OutpostAttributeHolder GetOutpostAttributes(Outpost outpost) => Handler.GetOutpostAttributes(outpost);

        public static void UpdateEffects(Outpost outpost, EffectOrigin origin, IEnumerable<IEffect> effects)
            => Handler.UpdateEffects(outpost, origin, effects);

        #endregion
    }

    /// <summary>
    /// Each call builds new stats from the current attributes, and nothing is cached.
    /// </summary>
    public static class _OutpostEffectHelper {

        public static OutpostStats GetTempStats(this Outpost outpost) 
            => new OutpostStats(outpost, OutpostEffectManager.GetOutpostAttributes(outpost));
    }
}
