/*
 * Static lookup for station sabotage effects by map position, forwarding to an assigned
 * IStationSabotageEffectHandler. The helper extension lets a station ask for its own effect by
 * passing its Position.
 */
using System;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Managers {
    public class StationSabotageEffectManager {
        private static IStationSabotageEffectHandler _handler;
        public static IStationSabotageEffectHandler Handler {
            get {
                // When nothing is assigned this throws a NullReferenceException with a message,
                // not the ArgumentException the other managers use.
                if (_handler == null)
                    throw new NullReferenceException("StationSabotageEffectManager: No IStationSabotageEffectHandler has been set");
                return _handler;
            }
        }


        public static void AssignHandler(IStationSabotageEffectHandler handler) => _handler = handler;

        /// <summary>
        /// Clears only if the given instance is still the assigned one.
        /// </summary>
        public static void ReleaseHandler(IStationSabotageEffectHandler handler) {
            if (_handler == handler)
                _handler = null;
        }

        public static StationSabotageEffect GetSabotageEffect(HexIndex position) => Handler.GetSabotageEffect(position);

    }

    public static class _StationSabotageEffectHelper {

        public static StationSabotageEffect ActiveSabotageEffect(this Dortanix.Entities.Stations.AStation station) => StationSabotageEffectManager.GetSabotageEffect(station.Position);
    }
}
