using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For managing strategic points.
    /// </summary>
    public interface IStrategicPointHandler
    {
        /// <summary>
        /// Gets the strategic points.
        /// </summary>
        /// <returns>The strategic points for empire.</returns>
        /// <param name="empire">Empire.</param>
        List<HexIndex> GetStrategicPointsForEmpire(Dortanix.Entities.Empires.Empire empire);

        /// <summary>
        /// Gets the strategic points for alliance.
        /// </summary>
        /// <returns>The strategic points for alliance.</returns>
        /// <param name="alliance">Alliance.</param>
        List<HexIndex> GetStrategicPointsForAlliance(Alliance alliance);

        /// <summary>
        /// Gets the strategic points for coalition.
        /// </summary>
        /// <returns>The strategic points for coalition.</returns>
        /// <param name="coalition">Coalition.</param>
        List<HexIndex> GetStrategicPointsForCoalition(Coalition coalition);

    }
}
