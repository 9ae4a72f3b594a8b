/*
 * Achievement trigger for CacheOpened actions with no Trigger override, so counting is left to
 * ASimpleTrigger; only the copy and the description are defined here.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class OpenCache : ASimpleTrigger<CacheOpened>
    {
        public OpenCache() { }
        public OpenCache(OpenCache other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new OpenCache(this);
        }

        public override string ToString()
        {
            // A Needed of 1 or less prints the article a instead of a number.
            return $"Open {(Needed > 1 ? Needed.ToString() : "a")} {"cache".Inflect(Needed)}.";
        }
    }
}
