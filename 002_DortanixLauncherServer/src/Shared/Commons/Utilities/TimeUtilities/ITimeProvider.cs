using System;

namespace Dortanix.Commons
{
    /// <summary>
    /// Supplies the game's clock to StarTime.
    /// </summary>
    public interface ITimeProvider
    {
        DateTime GetCurrentTime();
        DateTime GetTimeAtTick(long ticks);
    }
}
