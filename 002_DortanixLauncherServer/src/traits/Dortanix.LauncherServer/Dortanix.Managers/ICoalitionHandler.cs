/*
 * Coalition lookup by id, by name, or by member alliance given as an object or an id.
 */
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using System.Collections.Generic;

namespace Dortanix.Managers
{
    public interface ICoalitionHandler
    {
        IEnumerable<Coalition> GetAll();

        Coalition Get(int id);

        Coalition WithName(string name);

        Coalition GetCoalitionFor(Alliance alliance);

        Coalition GetCoalitionFor(int allianceId);
    }
}
