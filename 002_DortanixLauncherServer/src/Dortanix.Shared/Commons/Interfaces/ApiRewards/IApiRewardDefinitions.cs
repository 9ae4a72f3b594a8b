/*
 * Looks up reward definitions by claimable item type, either one at a time or for a sequence,
 * returning an ApiReward or a sequence of them.
 */
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.ApiRewards
{
    public interface IApiRewardDefinitions
    {
        ApiReward Get(ClaimableItemType itemType);
        IEnumerable<ApiReward> Get(IEnumerable<ClaimableItemType> itemTypes);
    }
}
