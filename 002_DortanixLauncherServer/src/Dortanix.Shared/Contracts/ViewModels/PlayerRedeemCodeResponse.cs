/*
 * Response carrying the id of a code that a player redeemed.
 */
using Dortanix.Shared.Universal.Models.Results;
using Dortanix.Shared.Universal.Models.Response;

namespace Dortanix.Shared.WebCore.Models.Response
{
    public class PlayerRedeemCodeResponseModel
    {
        public int CodeId { get; set; }
    }
}
