using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Claims a reward for a fulfilled Achievement.
    /// </summary>
    [MessagePackObject]
    public class ClaimAchievementRewardBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        /// <summary>
        /// AchievementId is a short, unlike the int StationId sent with it.
        /// </summary>
        [Key(1)]
        public short AchievementId { get; set; }
    }
}
