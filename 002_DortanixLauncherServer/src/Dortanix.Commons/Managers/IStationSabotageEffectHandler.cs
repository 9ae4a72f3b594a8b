using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For handling sabotage effects that targets a station.
    /// </summary>
    public interface IStationSabotageEffectHandler
    {

        /// <summary>
        /// Gets the sabotage effect.
        /// </summary>
        /// <returns>The sabotage effect.</returns>
        /// <param name="position">Position.</param>
        StationSabotageEffect GetSabotageEffect(HexIndex position);
    }
}
