/*
 * Tracks the damage of a single combat action against Needed, skipping combat whose target is an
 * NPC.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject(false)]
    public class DealDamage : ASingleTrigger<ICombatAction>
    {
        public DealDamage() { }
        public DealDamage(DealDamage other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealDamage(this);
        }

        protected sealed override bool Trigger(ICombatAction action)
        {
            // NPC targets return false and leave Progress alone. Otherwise Progress is replaced by
            // this action's DamageDone, and Completed is read only after CheckIfCompleted has seen
            // that value.
            if (!action.Target.IsNpc())
            {
                Progress = action.DamageDone;
                CheckIfCompleted();
                return Completed;
            }

            return false;
        }

        public override string ToString()
        {
            return $"Deal {Needed} damage in one battle.";
        }
    }
}
