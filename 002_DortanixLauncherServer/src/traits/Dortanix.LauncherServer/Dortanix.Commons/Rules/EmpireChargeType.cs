/*
 * Kinds of empire charge, with Undefined as the zero default.
 */
namespace Dortanix.Commons.Rules
{
    public enum EmpireChargeType
    {
        Undefined,
        MissionSpeedBoost,
        DailyChallengeFreeReroll,
    }
}
