/*
 * Marks movement actions that completed, adding nothing to IMovementAction.
 */
namespace Dortanix.Achievements.Actions
{
    public interface IMovementCompletedAction : IMovementAction
    {
    }
}
