/*
 * Labels a combat force side, where Attacking is 0 and Defending is 1.
 */
namespace Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    public enum ForceType
    {
        Attacking,
        Defending
    }
}
