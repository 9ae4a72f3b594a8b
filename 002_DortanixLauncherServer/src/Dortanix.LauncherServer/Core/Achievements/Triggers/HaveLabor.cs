/*
 * Raises progress to the Deuterium total read from ResourceProductionChanged actions, letting this
 * trigger raise it but never lower it.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class HaveLabor : ASingleTrigger<ResourceProductionChanged>
    {
        public HaveLabor() { }
        public HaveLabor(HaveLabor other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new HaveLabor(this);
        }

        protected sealed override bool Trigger(ResourceProductionChanged action)
        {
            var have = action.TotalResources.Deuterium;
            // Only a value above the current Progress is stored, after an int cast that drops any
            // fraction. A lower or equal value returns false and leaves completion unchecked.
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
            return $"Have {Needed} total labor";
        }
    }
}
