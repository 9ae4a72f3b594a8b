/*
 * Collects the ids of the alliances allied with an empire. The result is empty when the empire has
 * no alliance or its alliance cannot be found. It holds only the empire's own alliance when there
 * is no coalition, and otherwise every alliance in the coalition.
 */
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using Dortanix.Managers;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Extensions
{
    public static class XEmpire
    {
        public static IEnumerable<int> GetAlliedAllianceIdsCommons(this AEmpire empire)
        {
            var alliance = empire.AllianceId.HasValue ? AllianceManager.GetAlliance(empire.AllianceId.Value) : null;
            if (alliance == null) return Enumerable.Empty<int>();

            var coalition = alliance.CoalitionId.HasValue ? CoalitionManager.GetCoalition(alliance.CoalitionId.Value) : null;
            // The empire's own alliance is the only member when the coalition is absent or not
            // found.
            if (coalition == null) return new HashSet<int> { alliance.Id };

            return coalition.Alliances.Select(x => x.Id).ToList();
        }
    }
}
