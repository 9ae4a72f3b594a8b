namespace Dortanix.WebCore.Common.ResponseModels
{
    /// <summary>
    /// The answer to a supply contract reward or unlock request.
    /// </summary>
    public enum SupplyRewardResponseCode
    {
        Ok = 0,
        AlreadyClaimedForThisDay = 1,
        PlayerDoesNotOwnThatContract = 2,
        ContractNotUnlocked = 3,
    }
}
