/*
 * Result of a supply contract reward claim: a response code alongside the contract's spent,
 * maximum and available charge counts.
 */
using Dortanix.WebCore.Common.ResponseModels;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class SupplyContractRewardResponse
    {
        public SupplyRewardResponseCode ResponseCode { get; set; }

        public int ChargesSpent { get; set; }

        public int ChargesMax { get; set; }

        public int AvailableCharges { get; set; }

        public bool IsSuccess()
        {
            return ResponseCode == SupplyRewardResponseCode.Ok;
        }

        public bool HasErrors()
        {
            // Ok and three expected refusals (already claimed today, contract not owned, contract
            // not unlocked) count as non-errors, and any other code is an error. For those three
            // refusals, IsSuccess and HasErrors are both false.
            switch (ResponseCode)
            {
                case SupplyRewardResponseCode.Ok:
                case SupplyRewardResponseCode.AlreadyClaimedForThisDay:
                case SupplyRewardResponseCode.PlayerDoesNotOwnThatContract:
                case SupplyRewardResponseCode.ContractNotUnlocked:
                    return false;
                default:
                    return true;
            }
        }
    }
}
