/*
 * Reward sources with explicit values, where Unknown is 0 and the default and Generic is 1.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public enum RewardType
    {
        Unknown = 0,
        Generic = 1,
        EmailConfirmationReward = 2,
        ReferralReward = 3,
        RegistrationReward = 4,
    }
}
