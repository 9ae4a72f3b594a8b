using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// <para>Claims a reward for a fulfilled game challenge.</para>
    /// </summary>
    [MessagePackObject]
    public class ClaimProgressRewardBindingModel : IGameAction
    {
        /// <summary>
        /// Game Challenge ID
        /// </summary>
        [Key(0)]
        public short RewardId { get; set; }

        /// <summary>
        /// RewardType travels at key 1 beside the short RewardId at key 0. Keep both keys fixed.
        /// </summary>
        [Key(1)]
        public ProgressionRewardType RewardType { get; set; }
    }
}
