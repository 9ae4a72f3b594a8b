/*
 * Counts days on which all daily challenges were completed. Each challenge completion checks how
 * many challenge entries in the profile are marked complete.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Linq;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteAllDailyChallengesAtSameDay : ASingleTrigger<ChallengeCompleted>
    {
        public CompleteAllDailyChallengesAtSameDay()
        {
        }

        public CompleteAllDailyChallengesAtSameDay(CompleteAllDailyChallengesAtSameDay other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new CompleteAllDailyChallengesAtSameDay(this);

        protected sealed override bool Trigger(ChallengeCompleted action)
        {
            // The threshold of four complete entries is fixed here. Every ChallengeCompleted
            // action that arrives while four or more are complete adds one, and AddProgress's
            // result is returned.
            if (action.Profile.Challenges.Count(x => x.Value.Complete) >= 4)
            {
                return AddProgress(1);
            }
            return false;
        }

        public override string ToString()
            => $"Complete all daily challenges on {Needed} days.";
    }
}
