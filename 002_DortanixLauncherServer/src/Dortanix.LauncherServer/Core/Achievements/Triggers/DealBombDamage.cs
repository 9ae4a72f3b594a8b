/*
 * Tracks the bomb damage of a single station attack against Needed, reading ActualBombDamage from
 * each StationAttacked action.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DealBombDamage : ASingleTrigger<StationAttacked>
    {
        public DealBombDamage() { }
        public DealBombDamage(DealBombDamage other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealBombDamage(this);
        }

        protected sealed override bool Trigger(StationAttacked action)
        {
            // Progress is overwritten rather than summed, so with Needed 500 an attack of 300 sets
            // 300 and a later attack of 200 sets 200.
            Progress = action.ActualBombDamage;
            CheckIfCompleted();
            return Completed;
        }

        public override string ToString()
        {
            return $"Bomb a station for {Needed} damage in one attack.";
        }
    }
}
