/*
 * Read-only lookup contract for movement departures, queried by id, by hex position, origin or
 * destination, by owning empire, or by an empire and fleet together.
 */
using Dortanix.Commons.Events;
using Dortanix.Entities.Empires;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers.Events
{
    public interface IMovementDepartureHandler
    {
        MovementDeparture GetDepartureWithId(int id);

        IEnumerable<MovementDeparture> GetDeparturesAt(HexIndex hex);

        IEnumerable<MovementDeparture> GetDeparturesFrom(HexIndex hex);

        IEnumerable<MovementDeparture> GetDeparturesTo(HexIndex hex);

        IEnumerable<MovementDeparture> GetDeparturesOwnedBy(int empireId);

        IEnumerable<MovementDeparture> GetAllDepartures();

        /// <summary>
        /// Keyed by an empire id and fleet id pair rather than a single id.
        /// </summary>
        MovementDeparture GetFleetDeparture(int empireId, int fleetId);
    }
}
