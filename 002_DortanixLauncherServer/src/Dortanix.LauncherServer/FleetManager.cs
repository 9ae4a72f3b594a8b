/*
 * Static facade that routes fleet lookups by position, id, empire or station to one shared
 * IFleetHandler, and broadcasts fleet changes through a static event. AssignHandler has to run
 * before any lookup, and ReleaseHandler clears the handler only if it is still the one passed in.
 */
using System;
using System.Collections.Generic;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;

namespace Dortanix
{
    public static class FleetManager
    {
        private static IFleetHandler _handler;
        public static IFleetHandler Handler
        {
            get
            {
                // Every lookup goes through here, so it fails with NullReferenceException while no
                // handler is assigned.
                if (_handler == null)
                    throw new NullReferenceException($"{nameof(FleetManager)}: No fleet handler has been assigned!");
                return _handler;
            }
        }

        public static void AssignHandler(IFleetHandler fleetHandler)
        {
            _handler = fleetHandler;
        }

        public static void ReleaseHandler(IFleetHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        public static IEnumerable<Fleet> At(HexIndex pos)
        {
            return Handler.GetFleetsAt(pos);
        }

        public static Fleet WithId(int id) => Handler.WithId(id);

        public static IEnumerable<Fleet> GetFor(AEmpire empire) => Handler.GetFor(empire);
        public static IEnumerable<Fleet> GetFor(AStation station) => Handler.GetFor(station);

        /// <summary>
        /// Static event: subscribers stay referenced until they unsubscribe, and TriggerFleetUpdate
        /// calls them synchronously, doing nothing when none are attached.
        /// </summary>
        public static event Action<Fleet> FleetUpdated;

        public static void TriggerFleetUpdate(Fleet fleet)
        {
            if (FleetUpdated != null)
                FleetUpdated(fleet);
        }
    }
}
