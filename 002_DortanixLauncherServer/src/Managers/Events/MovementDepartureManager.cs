/*
 * Static facade that forwards fleet-departure queries (by id, by hex, by fleet, by owning empire)
 * to the single IMovementDepartureHandler last assigned. The query methods read the private field
 * directly rather than the Handler property, so with no handler they throw NullReferenceException
 * from the call itself, not the property's exception.
 */
using System;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers.Events
{
    public class MovementDepartureManager
    {
        private static IMovementDepartureHandler _handler;
        /// <summary>
        /// Reading this property fails with an explicit exception while unassigned, unlike the
        /// query methods below.
        /// </summary>
        public static IMovementDepartureHandler Handler
        {
            get
            {
                if (_handler == null)
                    throw new NullReferenceException("StationSabotageEffectManager: No IStationSabotageEffectHandler has been set");

                return _handler;
            }
        }
        public static void AssignHandler(IMovementDepartureHandler handler)
        {
            _handler = handler;
        }
        /// <summary>
        /// Reference comparison: only the currently assigned handler can clear the slot, so
        /// releasing one that was already replaced changes nothing.
        /// </summary>
        public static void ReleaseHandler(IMovementDepartureHandler handler)
        {
            if (_handler == handler)
                _handler = null;
        }

        public static Commons.Events.MovementDeparture GetDepartureWithId(int id)
        {
            return _handler.GetDepartureWithId(id);
        }

        public static IEnumerable<Commons.Events.MovementDeparture> GetDeparturesAt(HexIndex hex)
        {
            return _handler.GetDeparturesAt(hex);
        }

        public static IEnumerable<Commons.Events.MovementDeparture> GetDeparturesFrom(HexIndex hex)
        {
            return _handler.GetDeparturesFrom(hex);
        }
        // Use this to check if the fleet is currently in a departure
        public static bool IsDeparting(Fleet fleet) => GetFleetDeparture(fleet.EmpireId, fleet.Id) != null;
        /// <summary>
        /// A fleet is identified by its empire id and fleet id together; null means that fleet has
        /// no departure.
        /// </summary>
        public static Commons.Events.MovementDeparture GetFleetDeparture(int empireId, int fleetId)
        {
            return _handler.GetFleetDeparture(empireId, fleetId);
        }
        public static IEnumerable<Commons.Events.MovementDeparture> GetDeparturesTo(HexIndex hex)
        {
            return _handler.GetDeparturesTo(hex);
        }

        public static IEnumerable<Commons.Events.MovementDeparture> GetDeparturesOwnedBy(int empireId)
        {
            return _handler.GetDeparturesOwnedBy(empireId);
        }
        public static IEnumerable<Commons.Events.MovementDeparture> GetAllDepartures()
        {
            return _handler.GetAllDepartures();
        }
    }
}
