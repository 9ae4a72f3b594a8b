using System.Collections.Generic;
using Dortanix.GameEvents;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Managers.GameEvents
{
    /// <summary>
    /// For managing star missions.
    /// </summary>
    public interface IStarMissionHandler
    {
        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns>All.</returns>
        IEnumerable<StarMission> GetAll ();

        /// <summary>
        /// Gets all for the specified empire.
        /// </summary>
        /// <returns>The all for.</returns>
        /// <param name="empire">Empire.</param>
        IEnumerable<StarMission> GetAllFor(Empire empire);

        /// <summary>
        /// Gets the star at the specified position.
        /// </summary>
        /// <returns>The at.</returns>
        /// <param name="position">Position.</param>
        StarMission GetAt(HexIndex position);

        /// <summary>
        /// Gets the at for the specified empire.
        /// </summary>
        /// <returns>The at for.</returns>
        /// <param name="position">Position.</param>
        /// <param name="empire">Empire.</param>
        StarMission GetAtFor(HexIndex position, Empire empire);
    }
}
