/*
 * Player action carrying the LoginRewardProfile that goes with the claimed login reward.
 */
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.LoginRewards;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class LoginRewardClaimed : APlayerAction
    {
        public LoginRewardProfile Profile { get; set; }
    }
}
