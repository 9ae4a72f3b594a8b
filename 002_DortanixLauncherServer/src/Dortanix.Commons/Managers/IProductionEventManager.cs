using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For managing production events.
    /// </summary>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    public interface IProductionEventManager<out T>
        where T : ProductionEvent
    {
        /// <summary>
        /// Gets the current event for a station
        /// </summary>
        /// <returns>The event.</returns>
        /// <param name="stationId">Station id.</param>
        T GetCurrentEvent(int stationId);
    }
}
