/*
 * Per-battle damage check fed by IDefenceAction events, counting damage dealt while defending.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DealDamageAsDefender : ASingleTrigger<IDefenceAction>
    {
        public DealDamageAsDefender() { }
        public DealDamageAsDefender(DealDamageAsDefender other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealDamageAsDefender(this);
        }

        /// <summary>
        /// There is no NPC filter here and the method is not sealed, so every defence action
        /// replaces Progress with its DamageDone before completion is checked.
        /// </summary>
        protected override bool Trigger(IDefenceAction action)
        {
            Progress = action.DamageDone;
            CheckIfCompleted();

            return Completed;
        }

        public override string ToString()
        {
            return $"Deal {Needed} damage in one battle as the defender.";
        }
    }
}
