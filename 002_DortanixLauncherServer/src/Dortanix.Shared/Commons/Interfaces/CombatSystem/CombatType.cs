/*
 * Names three combat kinds: Raid is 0, Assault 1 and Sabotage 2.
 */
namespace Dortanix.Shared.Commons.CombatSystem
{
    public enum CombatType
    {
        Raid,
        Assault,
        Sabotage
    }
}
