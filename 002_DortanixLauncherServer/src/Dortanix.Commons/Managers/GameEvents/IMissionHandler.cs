using Dortanix.GameEvents;
using Dortanix.Entities.Empires;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Managers.GameEvents
{
    /// <summary>
    /// For managing missions.
    /// </summary>
    public interface IMissionHandler
    {
        /// <summary>
        /// Gets all missions.
        /// </summary>
        /// <returns>The all missions.</returns>
        IEnumerable<Mission> GetAll();

        /// <summary>
        /// Gets the mission at the specified position.
        /// </summary>
        /// <returns>The mission.</returns>
        /// <param name="position">Position.</param>
        Mission GetAt(HexIndex position);

        /// <summary>
        /// Gets the mission at the specified position, filtered for the specified empire.
        /// </summary>
        /// <returns>The mission.</returns>
        /// <param name="position">Position.</param>
        /// <param name="empire">Empire.</param>
        Mission GetAtFor(HexIndex position, Empire empire);
    }
}
