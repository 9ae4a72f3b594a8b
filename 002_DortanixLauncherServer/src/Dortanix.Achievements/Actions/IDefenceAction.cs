/*
 * Marks combat actions that are defences, adding no members to ICombatAction.
 */
namespace Dortanix.Achievements.Actions
{
    public interface IDefenceAction : ICombatAction
    {
    }
}
