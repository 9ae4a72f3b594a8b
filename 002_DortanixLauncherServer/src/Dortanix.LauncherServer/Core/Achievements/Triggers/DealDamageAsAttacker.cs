/*
 * Uses the same per-battle damage check as DealDamage, but is fed only IAttackAction events, so it
 * counts damage dealt while attacking.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DealDamageAsAttacker : ASingleTrigger<IAttackAction>
    {
        public DealDamageAsAttacker() { }
        public DealDamageAsAttacker(DealDamageAsAttacker other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealDamageAsAttacker(this);
        }

        protected sealed override bool Trigger(IAttackAction action)
        {
            // An NPC target returns false. Otherwise Progress takes this battle's DamageDone,
            // replacing any earlier larger figure, and Completed is returned after
            // CheckIfCompleted.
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
            return $"Deal {Needed} damage in one battle as the attacker.";
        }
    }
}
