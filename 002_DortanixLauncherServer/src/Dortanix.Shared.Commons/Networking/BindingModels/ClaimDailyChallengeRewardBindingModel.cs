/*
 * Game action claiming the daily challenge reward for one slot. The station id goes at key 0 and
 * the DailyChallengeSlotId at key 1.
 */
using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Claim the daily challenge reward.
    /// </summary>
    [MessagePackObject]
    public class ClaimDailyChallengeRewardBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public DailyChallengeSlotId SlotId { get; set; }
    }
}
