/*
 * Counts every ChallengeCompleted action once. The description uses "a" when Needed is one or
 * less, otherwise the count, followed by "daily challenge" passed to Inflect with Needed.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteChallenge : ASimpleTrigger<ChallengeCompleted>
    {
        public CompleteChallenge()
        {
        }

        public CompleteChallenge(CompleteChallenge other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new CompleteChallenge(this);

        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "a")} {"daily challenge".Inflect(Needed)}";
    }
}
