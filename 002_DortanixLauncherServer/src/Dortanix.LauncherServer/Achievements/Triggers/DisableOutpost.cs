/*
 * Counts outposts disabled in outpost attacks, one per attack. Targets for which IsNpc() is true
 * are excluded.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DisableOutpost : ASingleTrigger<OutpostAttacked>
    {
        #region Constructor

        public DisableOutpost()
        {
        }

        public DisableOutpost(DisableOutpost other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DisableOutpost(this);

        /// <summary>
        /// Returns false when WasDisabled is false or Target.IsNpc() is true. Any other attack adds
        /// one and returns true, regardless of what AddProgress returns.
        /// </summary>
        protected sealed override bool Trigger(OutpostAttacked action)
        {
            if (!action.WasDisabled || action.Target.IsNpc())
                return false;

            AddProgress(1);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Uses "an" for a single outpost because the noun begins with a vowel.
            return $"Disable {(Needed > 1 ? Needed.ToString() : "an")} {XString.Inflect("outpost", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
