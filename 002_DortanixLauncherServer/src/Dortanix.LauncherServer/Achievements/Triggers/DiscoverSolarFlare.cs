/*
 * Counts discovered Solar Flares, summing non-null detections across actions toward Needed.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DiscoverSolarFlare : ASingleTrigger<SolarFlaresDiscovered>
    {
        #region Constructor

        public DiscoverSolarFlare()
        {
        }

        public DiscoverSolarFlare(DiscoverSolarFlare other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DiscoverSolarFlare(this);

        protected sealed override bool Trigger(SolarFlaresDiscovered action)
        {
            // Follows the same rule as mission discovery: count the non-null Detected entries and
            // return false on zero. Otherwise Progress plus the count goes to UpdateProgress and
            // its result is returned; for example, Progress 4 with 2 detections passes 6.
            var count = action.Detected.Count(d => d != null);
            if (count <= 0)
                return false;

            return UpdateProgress(Progress + count);
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // The capitalised noun "Solar Flare" is passed to XString.Inflect as written.
            return $"Discover {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("Solar Flare", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
