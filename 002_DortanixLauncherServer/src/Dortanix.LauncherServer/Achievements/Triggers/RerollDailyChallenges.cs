/*
 * Describes and copies a trigger on ChallengeRerolled actions. The reaction itself is supplied by
 * ASimpleTrigger.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class RerollDailyChallenges : ASimpleTrigger<ChallengeRerolled>
    {
        #region Constructor

        public RerollDailyChallenges()
        {
        }

        public RerollDailyChallenges(RerollDailyChallenges other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new RerollDailyChallenges(this);

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // The capitalised "Daily Challenge" is inflected by Needed, with the number shown only
            // above 1.
            return $"Reroll {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("Daily Challenge", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
