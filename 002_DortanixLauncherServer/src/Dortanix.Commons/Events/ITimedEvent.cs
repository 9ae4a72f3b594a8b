namespace Dortanix.Commons.Events
{
    /// <summary>
    /// An event that runs for a time.
    /// </summary>
    public interface ITimedEvent
    {
    }
}
