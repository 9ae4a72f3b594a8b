/*
 * Counts stations destroyed in station attacks, one per attack. Targets for which IsNpc() is true
 * are skipped.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DestroyStation : ASingleTrigger<StationAttacked>
    {
        #region Constructor

        public DestroyStation()
        {
        }

        public DestroyStation(DestroyStation other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyStation(this);

        /// <summary>
        /// Returns false for attacks that did not destroy the station or whose Target.IsNpc() is
        /// true. Any other attack adds exactly one, and true is returned whatever AddProgress
        /// yields.
        /// </summary>
        protected sealed override bool Trigger(StationAttacked action)
        {
            if (!action.WasDestroyed || action.Target.IsNpc())
                return false;

            AddProgress(1);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Uses the same number-or-"a" pattern as the building descriptions, with "station"
            // inflected by Needed.
            return $"Destroy {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("station", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
