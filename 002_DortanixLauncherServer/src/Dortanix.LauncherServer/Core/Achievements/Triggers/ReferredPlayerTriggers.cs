/*
 * Counts referred players becoming established, but only once the action's established-player
 * total reaches Level.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class PlayerReferralTrigger : ASingleTrigger<ReferredPlayerBecameEstablishedAction>
    {
        [Key(4)]
        public int Level { get; set; }

        public PlayerReferralTrigger() { }
        public PlayerReferralTrigger(PlayerReferralTrigger other) : base(other)
        {
            Level = other.Level;
        }

        public override AGenericTrigger GetCopy()
        {
            return new PlayerReferralTrigger(this);
        }

        protected override bool Trigger(ReferredPlayerBecameEstablishedAction context)
        {
            // With Level 3, totals of 1 and 2 return false, and each total of 3 or more calls
            // AddProgress(1) and returns true. The description quotes Level, not Needed.
            if (context.TotalEstablishedPlayerCount < Level) return false;
            AddProgress(1);
            return true;
        }

        public override string ToString()
        {
            return $"Refer {(Level > 1 ? Level.ToString() : "a")} {"player".Inflect(Level)}";
        }
    }
}
