/*
 * Result of an unlock request, carrying only the supply reward response code.
 */
using Dortanix.WebCore.Common.ResponseModels;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class SupplyContractUnlockResponse
    {
        public SupplyRewardResponseCode ResponseCode { get; set; }
    }
}
