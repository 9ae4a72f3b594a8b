/*
 * Mirrors the size of the profile's DaysClaimedFree collection instead of counting claim events.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ClaimConsecutiveLoginRewards : ASingleTrigger<LoginRewardClaimed>
    {
        public ClaimConsecutiveLoginRewards()
        {
        }

        public ClaimConsecutiveLoginRewards(ClaimConsecutiveLoginRewards other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new ClaimConsecutiveLoginRewards(this);

        protected sealed override bool Trigger(LoginRewardClaimed action)
        {
            var currentProgress = action.Profile.DaysClaimedFree.Count;
            // Progress only rises. An equal or smaller count, for example after the collection
            // shrinks, changes nothing and returns false.
            if (Progress < currentProgress)
            {
                Progress = currentProgress;
                // Progress is set directly rather than through UpdateProgress, so completion has
                // to be checked here.
                CheckIfCompleted();
                return true;
            }
            return false;
        }

        public override string ToString()
            => $"Claim {Needed} login rewards";
    }
}
