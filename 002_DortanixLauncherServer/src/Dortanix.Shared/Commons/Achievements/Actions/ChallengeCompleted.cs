/*
 * Player action reporting a completed challenge, carrying the daily challenge profile, an integer
 * challenge id, its ChallengeType and a level.
 */
using System;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.DailyChallenges;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class ChallengeCompleted : APlayerAction
    {
        public DailyChallengeProfile Profile { get; set; }
        public int ChallengeId { get; set; }
        public ChallengeType Type { get; set; }
        public int Level { get; set; }
    }
}
