/*
 * Game action claiming the reward of one supply offer, by id.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClaimSupplyOfferRewardBindingModel : IGameAction
    {
        [Key(0)]
        public int OfferId { get; set; }
    }
}
