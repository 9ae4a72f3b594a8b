/*
 * Request body that ties a reward, chosen by its integer id, to one claimable item type, with both
 * values marked as required for model validation.
 */
using System.ComponentModel.DataAnnotations;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClientServer.Models.Binding
{
    public class AssociatedRewardClaimableItemModel
    {
        [Required]
        public int RewardId { get; set; }
        [Required]
        public ClaimableItemType ClaimableItem { get; set; }
    }
}
