/*
 * Marks movement actions that started, adding nothing to IMovementAction.
 */
namespace Dortanix.Achievements.Actions
{
    public interface IMovementStartedAction : IMovementAction
    {
    }
}
