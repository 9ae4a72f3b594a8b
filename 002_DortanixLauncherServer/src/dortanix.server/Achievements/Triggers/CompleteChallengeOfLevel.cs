/*
 * Counts completed challenges whose Level equals the configured integer Level, which is stored
 * under key 4. Each match adds one.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteChallengeOfLevel : ASingleTrigger<ChallengeCompleted>
    {
        public CompleteChallengeOfLevel()
        {
        }

        public CompleteChallengeOfLevel(CompleteChallengeOfLevel other) : base(other)
        {
            Level = other.Level;
        }

        [Key(4)]
        public int Level { get; set; }

        public override AGenericTrigger GetCopy()
            => new CompleteChallengeOfLevel(this);

        protected sealed override bool Trigger(ChallengeCompleted action)
        {
            // Exact equality only; completing a challenge of a higher level does not count toward
            // a lower Level.
            if (action.Level == Level)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inflect applies only to " daily challenge", because the method call binds before the +
        /// operator. Level 2 with Needed 1 gives "Complete a Level 2 daily challenge".
        /// </summary>
        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "a")} {$"Level {Level}" + " daily challenge".Inflect(Needed)}";
    }
}
