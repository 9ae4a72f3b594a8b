/*
 * Counts each time a newly received daily challenge leaves exactly two entries with the same
 * ChallengeId in the profile list it belongs to.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class RollDailyChallengeDoubles : ASingleTrigger<NewChallengeReceived>
    {
        #region Constructor

        public RollDailyChallengeDoubles()
        {
        }

        public RollDailyChallengeDoubles(RollDailyChallengeDoubles other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new RollDailyChallengeDoubles(this);

        protected sealed override bool Trigger(NewChallengeReceived action)
        {
            var profile = action.Profile;

            // The list is chosen by ChallengeType: Active reads profile.Challenges, and any other
            // type reads profile.AdditionalChallenges.
            var challenges = action.ChallengeType == Shared.Commons.Players.Profile.DailyChallengeType.Active
                    ? profile.Challenges
                    : profile.AdditionalChallenges;

            // Entries are matched on Value.ChallengeId. Only a count of exactly 2 adds one, so
            // three entries with that id add nothing, and a null list returns false.
            if (challenges != null && challenges.Count(x => x.Value.ChallengeId == action.ChallengeId) == 2)
                return AddProgress(1);

            return false;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed above 1 prints the number, otherwise "a", with "duplicate challenge"
            // inflected by Needed.
            return $"Roll {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("duplicate challenge", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
