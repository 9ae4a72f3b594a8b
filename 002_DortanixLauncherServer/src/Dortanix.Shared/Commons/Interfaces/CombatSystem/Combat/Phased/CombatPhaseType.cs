/*
 * Orders combat phases by range: long is 0, medium 1 and close 2.
 */
namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased
{
    public enum CombatPhaseType
    {
        LongRange   = 0,
        MediumRange = 1,
        CloseRange  = 2
    }
}
