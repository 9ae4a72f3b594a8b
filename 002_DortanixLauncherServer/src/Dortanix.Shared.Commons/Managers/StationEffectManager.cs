/*
 * Gives shared code a static route to station effect logic held by an assigned
 * IStationEffectHandler. The forwarded methods call it for a station's attributes or to update its
 * effects from a given origin. The internal helper builds short-lived StationStats and
 * BuildingHandler objects from those attributes. Any call before assignment, or after release,
 * throws from the Handler getter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Managers {
    /// <summary>
    /// Static manager class that handles the calculation of effect logic
    /// </summary>
    public static class StationEffectManager {

        private static IStationEffectHandler _handler;

        public static IStationEffectHandler Handler {
            get {
                // Turns a missing handler into an ArgumentException with a readable message rather
                // than a NullReferenceException inside a forwarded call.
                if (_handler == null)
                    throw new ArgumentException("StationEffectHandler has not been assigned!");
                return _handler;
            }
        }

        /// <summary>
        /// Assigns the <see cref="IStationEffectHandler"/> implementation as the implementation to call from the static manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void AssignHandler(IStationEffectHandler handler) => _handler = handler;


        /// <summary>
        /// Release the assigned handler from being assigned to this manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void ReleaseHandler(IStationEffectHandler handler) {
            // The reference check stops a handler that has already been replaced from clearing its
            // successor.
            if (_handler == handler)
                AssignHandler(null);
        }

        #region Forwarded Methods

        public static StationAttributeHolder GetStationAttributes(AStation station) => Handler.GetStationAttributes(station);

        public static void UpdateEffects(AStation station, EffectOrigin origin, IEnumerable<IEffect> effects)
            => Handler.UpdateEffects(station, origin, effects);

        #endregion
    }

    /// <summary>
    /// Internal, so these extensions can be used only inside this assembly.
    /// </summary>
    internal static class _StationEffectHelper {

        [Obsolete("This has been added temporarily to make the seperation of effects from entities a bit more bearable. Please refrain from using this and instead only try to instantiate Stats objects outside of Commons.")]
        public static StationStats GetTempStats(this AStation station)
            => new StationStats(station, StationEffectManager.GetStationAttributes(station));

        /// <summary>
        /// Calls GetTempStats, so each call builds a fresh StationStats and also needs an assigned
        /// handler.
        /// </summary>
        [Obsolete("This has been added temporarily to make the seperation of effects from entities a bit more bearable. Please refrain from using this and instead only try to instantiate Stats objects outside of Commons.")]
        public static BuildingHandler GetTempBuildingHandler(this AStation station)
            => new BuildingHandler(station.Empire, station.GetTempStats(), station.IsCapital);
    }
}
