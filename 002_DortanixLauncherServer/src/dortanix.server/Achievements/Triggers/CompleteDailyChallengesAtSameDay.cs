/*
 * Tracks the highest number of daily challenges completed at once, read from the profile on each
 * challenge completion.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;
using System;
using System.Linq;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteDailyChallengesAtSameDay : ASingleTrigger<ChallengeCompleted>
    {
        public CompleteDailyChallengesAtSameDay()
        {
        }

        public CompleteDailyChallengesAtSameDay(CompleteDailyChallengesAtSameDay other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new CompleteDailyChallengesAtSameDay(this);

        protected sealed override bool Trigger(ChallengeCompleted action)
        {
            // SetProgress receives an absolute count of the entries currently marked complete, so
            // progress follows the profile's state rather than adding one per event.
            return SetProgress(action.Profile.Challenges.Count(x => x.Value.Complete));
        }

        public override string ToString()
            => $"Complete {Needed} daily challenges at the same day.";
    }
}
