/*
 * Counts completed challenges whose Type equals the configured ChallengeType, which is stored
 * under key 4. Each match adds one.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;
using Dortanix.Shared.Commons.DailyChallenges;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteChallengeInCategory : ASingleTrigger<ChallengeCompleted>
    {
        public CompleteChallengeInCategory()
        {
        }

        public CompleteChallengeInCategory(CompleteChallengeInCategory other) : base(other)
        {
            Type = other.Type;
        }

        [Key(4)]
        public ChallengeType Type { get; set; }

        public override AGenericTrigger GetCopy() 
            => new CompleteChallengeInCategory(this);

        protected sealed override bool Trigger(ChallengeCompleted action)
        {
            // Completions of other challenge types are ignored and report false, regardless of
            // their level.
            if (action.Type == Type)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Needed 3 gives "Complete 3 " followed by the inflected "daily challenge" and " in the
        /// {Type} category", which prints the enum name.
        /// </summary>
        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "a")} {"daily challenge".Inflect(Needed) + $" in the {Type} category"}";
    }
}
