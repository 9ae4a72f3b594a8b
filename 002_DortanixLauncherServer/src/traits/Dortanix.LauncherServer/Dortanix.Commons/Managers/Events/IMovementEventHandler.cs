/*
 * Read-only lookup contract for movement events, with the same queries as the departure handler:
 * by id, hex, origin, destination, owning empire, or empire and fleet.
 */
using Dortanix.Commons.Events;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers.Events
{
    public interface IMovementEventHandler
    {
        MovementEvent GetMovementEventWithId(int id);

        IEnumerable<MovementEvent> GetMovementEventsAt(HexIndex hex);

        IEnumerable<MovementEvent> GetMovementEventsFrom(HexIndex hex);

        IEnumerable<MovementEvent> GetMovementEventsTo(HexIndex hex);

        IEnumerable<MovementEvent> GetMovementEventsOwnedBy(int empireId);

        IEnumerable<MovementEvent> GetAllMovements();

        MovementEvent GetFleetMovement(int empireId, int fleetId);
    }
}
