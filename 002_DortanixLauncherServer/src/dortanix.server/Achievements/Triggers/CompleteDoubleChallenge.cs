/*
 * Counts occasions when the same challenge has been claimed twice in the player's current
 * challenges, checked each time a challenge is completed.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;
using System;
using System.Linq;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteDoubleChallenge : ASingleTrigger<ChallengeCompleted>
    {
        public CompleteDoubleChallenge()
        {
        }

        public CompleteDoubleChallenge(CompleteDoubleChallenge other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() 
            => new CompleteDoubleChallenge(this);

        protected sealed override bool Trigger(ChallengeCompleted action)
        {
            // Counts claimed entries that share the action's ChallengeId. A null Profile or
            // Challenges yields null, which fails the check below.
            var choiceCount = action.Profile?.Challenges?.Count(x 
                => x.Value.ChallengeId == action.ChallengeId && x.Value.Claimed);
            // Exactly two is required; one or three matching claimed entries add nothing.
            if (choiceCount == 2)
            {
                // Progress is incremented directly, bypassing the base helpers, so
                // CheckIfCompleted must follow to mark completion.
                Progress++;
                CheckIfCompleted();
                return true;
            }
            return false;
        }

        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "a")} {"duplicate challenge".Inflect(Needed)}.";
    }
}
