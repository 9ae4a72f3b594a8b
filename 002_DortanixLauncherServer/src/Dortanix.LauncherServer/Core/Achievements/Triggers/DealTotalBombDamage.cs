/*
 * Sums bomb damage across StationAttacked actions toward Needed, unlike DealBombDamage, which
 * judges each attack alone.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DealTotalBombDamage : ASingleTrigger<StationAttacked>
    {
        public DealTotalBombDamage() { }
        public DealTotalBombDamage(DealTotalBombDamage other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new DealTotalBombDamage(this);
        }

        protected sealed override bool Trigger(StationAttacked action)
        {
            // Attacks with zero or negative bomb damage return false. Any positive amount goes to
            // AddProgress, and true is returned without looking at that call's result.
            if (action.ActualBombDamage > 0)
            {
                AddProgress(action.ActualBombDamage);
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            return $"Bomb stations for {Needed} damage.";
        }
    }
}
