/*
 * Static facade forwarding fleet movement-event queries to the single IMovementEventHandler last
 * assigned. Every query uses a null-conditional call, so with no handler each method returns null
 * instead of throwing; collection results are then null rather than empty, and callers must check
 * before enumerating.
 */
using Dortanix.Commons.Events;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers.Events
{
    public static class MovementEventManager
    {
        private static IMovementEventHandler _handler;

        public static void AssignHandler(IMovementEventHandler handler)
        {
            _handler = handler;
        }

        /// <summary>
        /// Only the assigned instance clears the slot, through AssignHandler(null).
        /// </summary>
        public static void ReleaseHandler(IMovementEventHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        public static MovementEvent GetMovementEventWithId(int id)
        {
            return _handler?.GetMovementEventWithId(id);
        }
        public static IEnumerable<MovementEvent> GetMovementEventsAt(HexIndex hex)
        {
            return _handler?.GetMovementEventsAt(hex);
        }
        public static IEnumerable<MovementEvent> GetMovementEventsFrom(HexIndex hex)
        {
            return _handler?.GetMovementEventsFrom(hex);
        }
        // Use this to check if the fleet is currently in a movement event
        public static bool IsMoving(Fleet fleet) => GetFleetMovement(fleet.EmpireId, fleet.Id) != null;
        /// <summary>
        /// Returns null both when the fleet is not moving and when no handler is assigned, so
        /// IsMoving reports false in either case.
        /// </summary>
        public static MovementEvent GetFleetMovement(int empireId, int fleetId)
        {
            return _handler?.GetFleetMovement(empireId, fleetId);
        }
        public static IEnumerable<MovementEvent> GetMovementEventsTo(HexIndex hex)
        {
            return _handler?.GetMovementEventsTo(hex);
        }

        public static IEnumerable<MovementEvent> GetMovementEventsOwnedBy(int empireId)
        {
            return _handler?.GetMovementEventsOwnedBy(empireId);
        }
        public static IEnumerable<MovementEvent> GetAllMovements()
        {
            return _handler?.GetAllMovements();
        }
    }
}
