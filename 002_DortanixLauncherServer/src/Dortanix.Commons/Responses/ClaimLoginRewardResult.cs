using Dortanix.Shared.Commons.Entities;

namespace Dortanix.Shared.Responses
{
    /// <summary>
    /// Claim login reward error.
    /// </summary>
    public enum ClaimLoginRewardError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Empire not found.
        /// </summary>
        EmpireNotFound,
        /// <summary>
        /// Login reward profile not found.
        /// </summary>
        LoginRewardProfileNotFound,
        /// <summary>
        /// Day is locked for empire.
        /// </summary>
        DayIsLockedForEmpire,
        /// <summary>
        /// Nothing left to claim on day.
        /// </summary>
        NothingLeftToClaimOnDay,
        /// <summary>
        /// Reward definition for day not found.
        /// </summary>
        RewardDefinitionForDayNotFound
    }
}
