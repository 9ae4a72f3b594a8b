/*
 * Player action carrying a daily challenge profile, a challenge id and its DailyChallengeType;
 * unlike ChallengeCompleted, the id here is a short.
 */
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class NewChallengeReceived : APlayerAction
    {
        public DailyChallengeProfile Profile { get; set; }
        
        public short ChallengeId { get; set; }

        public DailyChallengeType ChallengeType { get; set; }
    }
}
