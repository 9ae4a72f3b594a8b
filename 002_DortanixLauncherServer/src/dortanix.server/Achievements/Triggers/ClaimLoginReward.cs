/*
 * Counts every LoginRewardClaimed action once. The description uses "a" when Needed is one or
 * less, otherwise the count, followed by "login reward" passed to Inflect with Needed.
 */
using global::Dortanix.Achievements.Actions;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ClaimLoginReward : ASimpleTrigger<LoginRewardClaimed>
    {
        public ClaimLoginReward()
        {
        }

        public ClaimLoginReward(ClaimLoginReward other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new ClaimLoginReward(this);

        public override string ToString()
            => $"Claim {(Needed > 1 ? Needed.ToString() : "a")} {"login reward".Inflect(Needed)}.";
    }
}
