/*
 * Counts PlayerCompletedGameAction events that arrive once the player's lifetime total of
 * completed games has reached Level.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [MessagePackObject]
    [MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
    public class GamesCompletedTrigger : ASingleTrigger<PlayerCompletedGameAction>
    {
        [Key(4)]
        public int Level { get; set; }

        public GamesCompletedTrigger()
        {
        }

        public GamesCompletedTrigger(GamesCompletedTrigger other) : base(other)
        {
            this.Level = other.Level;
        }

        public override AGenericTrigger GetCopy()
        {
            return new GamesCompletedTrigger(this);
        }
        protected override bool Trigger(PlayerCompletedGameAction context)
        {
            // With Level 5, a total of 4 is rejected; totals of 5 and then 6 each add one
            // progress. Every later game therefore keeps counting.
            if (context.TotalGamesCompleted < Level)
                return false;

            AddProgress(1);
            return true;
        }

        public override string ToString()
        {
            // The description uses Level, not Needed, and ends without a period; Level 1 gives
            // "Complete a " plus Inflect's form of "game".
            return "Complete " + (Level > 1 ? Level.ToString() : "a") + " " +
                   "game".Inflect(Level);
        }
    }
}
