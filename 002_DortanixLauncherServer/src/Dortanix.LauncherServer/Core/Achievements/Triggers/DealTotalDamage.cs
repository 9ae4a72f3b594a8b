/*
 * Sums combat damage over many actions toward Needed, ignoring combat whose target is an NPC.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DealTotalDamage : ASingleTrigger<ICombatAction>
    {
        public DealTotalDamage() { }
        public DealTotalDamage(DealTotalDamage other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealTotalDamage(this);
        }

        protected sealed override bool Trigger(ICombatAction action)
        {
            // Each non-NPC action passes its DamageDone to AddProgress and returns true whatever
            // that call reports, even when DamageDone is zero.
            if (!action.Target.IsNpc())
            {
                AddProgress(action.DamageDone);
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            return $"Deal {Needed} damage.";
        }
    }
}
