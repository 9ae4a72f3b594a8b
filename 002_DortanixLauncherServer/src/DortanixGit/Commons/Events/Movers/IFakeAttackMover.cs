namespace Dortanix.Commons.Events.Movers
{
    /// <summary>
    /// A decoy movement shown as an attack.
    /// </summary>
    public interface IFakeAttackMover : IMover
    {
    }
}
