/*
 * Result of redeeming a code, carrying the redeemed code's id.
 */
using Dortanix.Shared.Universal.Models.Results;
using Dortanix.Shared.WebCore.Models.Response;

namespace Dortanix.Shared.Models.Results
{
    public class RedeemCodeResult : Result<RedeemCodeError>
    {
        public int CodeId { get; set; }
    }

}
