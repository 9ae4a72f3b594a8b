namespace Dortanix.Commons.Events.Movers
{
    /// <summary>
    /// A movement that belongs to a scheduled alliance operation.
    /// </summary>
    public interface IAllianceMover : IMover
    {
    }
}
