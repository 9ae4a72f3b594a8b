/*
 * Static forwarder for range effects: whichever IRangeEffectHandler was last passed to
 * AssignHandler answers GetEffectsFor. Assigning null, as ARangeEffectHandler.ReleaseFromManager
 * does, clears it.
 */
using System.Collections.Generic;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Managers {
    public static class RangeEffectManager {

        private static IRangeEffectHandler _handler;
        
        public static void AssignHandler(IRangeEffectHandler handler) => _handler = handler;


        /// <summary>
        /// Before a handler is assigned this throws NullReferenceException.
        /// </summary>
        public static IEnumerable<IEffect> GetEffectsFor(HexIndex position, AEmpire empire) => _handler.GetEffectsFor(position, empire);

    }
}
