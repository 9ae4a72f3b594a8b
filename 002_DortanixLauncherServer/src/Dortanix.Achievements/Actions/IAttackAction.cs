/*
 * Marks combat actions that are attacks, adding no members to ICombatAction.
 */
namespace Dortanix.Achievements.Actions
{
    public interface IAttackAction : ICombatAction
    {
    }
}
