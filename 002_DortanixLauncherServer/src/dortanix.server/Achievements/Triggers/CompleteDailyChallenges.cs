/*
 * Counts every ChallengeCompleted action once and describes itself as "Complete N daily
 * challenges.", even when Needed is 1.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteDailyChallenges : ASimpleTrigger<ChallengeCompleted>
    {
        public CompleteDailyChallenges()
        {
        }

        public CompleteDailyChallenges(CompleteDailyChallenges other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new CompleteDailyChallenges(this);

        public override string ToString()
            => $"Complete {Needed} daily challenges.";
    }
}
