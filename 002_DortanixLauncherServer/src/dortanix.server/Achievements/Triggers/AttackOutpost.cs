/*
 * Counts outpost attacks whose target is not an NPC, one per attack. The description is "Attack N
 * outposts", or "Attack an outpost" when Needed is one or less.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AttackOutpost : ASingleTrigger<OutpostAttacked>
    {
        public AttackOutpost()
        {
        }

        public AttackOutpost(AttackOutpost other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new AttackOutpost(this);

        protected override bool Trigger(OutpostAttacked action)
        {
            // Attacks on targets for which IsNpc() returns true never count and report false.
            if (!action.Target.IsNpc())
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        public override string ToString()
            => $"Attack {(Needed > 1 ? $"{Needed} outposts" : $"an outpost")}";
    }
}
