/*
 * Raises progress to the ExceptDeuterium production total carried by each
 * ResourceProductionChanged action, never lowering it here.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class HaveResourceProduction : ASingleTrigger<ResourceProductionChanged>
    {
        public HaveResourceProduction() { }
        public HaveResourceProduction(HaveResourceProduction other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new HaveResourceProduction(this);
        }

        protected sealed override bool Trigger(ResourceProductionChanged action)
        {
            double have = action.TotalResources.ExceptDeuterium.Total;
            // The comparison uses the fractional total but stores its int truncation. With
            // Progress 41, a total of 41.9 stores 41 again and returns true, while 40.5 returns
            // false.
            if (Progress < have)
            {
                Progress = (int) have;
                CheckIfCompleted();
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            return $"Produce {Needed} resource per hour.";
        }
    }
}
