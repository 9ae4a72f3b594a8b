/*
 * Counts station attacks whose target is not an NPC, one per attack. The description passes
 * "station" to Inflect with Needed, and uses "a" when Needed is one or less.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AttackStation : ASingleTrigger<StationAttacked>
    {
        public AttackStation()
        {
        }

        public AttackStation(AttackStation other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new AttackStation(this);

        protected sealed override bool Trigger(StationAttacked action)
        {
            // Targets for which IsNpc() returns true are skipped and report false.
            if (!action.Target.IsNpc())
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        public override string ToString()
            => $"Attack {(Needed > 1 ? Needed.ToString() : "a")} {"station".Inflect(Needed)}.";
    }
}
