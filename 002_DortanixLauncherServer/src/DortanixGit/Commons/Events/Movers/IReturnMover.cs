namespace Dortanix.Commons.Events.Movers
{
    /// <summary>
    /// A movement home after another movement.
    /// </summary>
    public interface IReturnMover : IMover
    {
    }
}
