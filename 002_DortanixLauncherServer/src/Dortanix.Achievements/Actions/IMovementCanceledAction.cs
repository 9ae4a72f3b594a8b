/*
 * Marks movement actions that were canceled, adding nothing to IMovementAction.
 */
namespace Dortanix.Achievements.Actions
{
    public interface IMovementCanceledAction : IMovementAction
    {
    }
}
