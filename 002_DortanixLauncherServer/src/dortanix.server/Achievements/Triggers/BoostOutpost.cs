/*
 * Counts every OutpostBoosted action once. The description uses "an" when Needed is one or less,
 * otherwise the count, followed by "outpost" passed to Inflect with Needed.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class BoostOutpost : ASimpleTrigger<OutpostBoosted>
    {
        public BoostOutpost()
        {
        }

        public BoostOutpost(BoostOutpost other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new BoostOutpost(this);

        public override string ToString()
            => $"Boost {(Needed > 1 ? Needed.ToString() : "an")} {"outpost".Inflect(Needed)}.";
    }
}
