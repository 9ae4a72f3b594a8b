/*
 * Accumulates looted resource totals from ResourcesLooted actions toward Needed.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class LootResources : ASingleTrigger<ResourcesLooted>
    {
        public LootResources(){}
        public LootResources(LootResources other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy()
        {
            return new LootResources(this);
        }

        protected sealed override bool Trigger(ResourcesLooted action)
        {
            int looted = action.TotalResourcesLooted;
            // A loot of zero or less returns false. Any positive amount goes to AddProgress and
            // true is returned regardless of that call's result, so loots of 300 and 200 send both
            // amounts on.
            if (looted > 0)
            {
                AddProgress(looted);
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            return $"Loot {Needed} resources.";
        }
    }
}
