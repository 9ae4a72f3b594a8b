/*
 * Names the two combat sides: Attacker is 0 and Defender is 1.
 */
namespace Dortanix.Shared.Commons.CombatSystem
{
    public enum CombatRole
    {
        Attacker = 0,
        Defender = 1
    }
}
