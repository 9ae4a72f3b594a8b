/*
 * Counts discovered missions by adding the number of non-null entries in each discovery action to
 * a running total.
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
    public class DiscoverMission : ASingleTrigger<MissionsDiscovered>
    {
        #region Constructor

        public DiscoverMission()
        {
        }

        public DiscoverMission(DiscoverMission other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DiscoverMission(this);

        protected sealed override bool Trigger(MissionsDiscovered action)
        {
            // Null entries in Detected are skipped, so a list of three with one null counts 2 and
            // UpdateProgress receives Progress + 2. An action with no non-null entries returns
            // false before UpdateProgress is called.
            var count = action.Detected.Count(d => d != null);
            if (count <= 0)
                return false;

            return UpdateProgress(Progress + count);
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed above 1 prints the number, otherwise "a", with "mission" inflected by Needed.
            return $"Discover {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("mission", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
