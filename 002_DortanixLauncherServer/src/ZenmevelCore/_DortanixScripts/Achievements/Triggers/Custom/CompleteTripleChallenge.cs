/*
 * Counts ChallengeCompleted actions after which the profile holds exactly three claimed entries
 * for that challenge id.
 */
using System;
using System.Linq;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteTripleChallenge : ASingleTrigger<ChallengeCompleted>
	{
		public CompleteTripleChallenge() : base() {}
		public CompleteTripleChallenge(CompleteTripleChallenge other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new CompleteTripleChallenge(this);
		}

		protected sealed override bool Trigger(ChallengeCompleted action)
		{
			// A null Profile or Challenges yields null, which fails the comparison with 3. The
			// count must be exactly 3, so a fourth claimed entry for the same challenge makes this
			// check fail.
			if (action.Profile?.Challenges?.Count(x => x.Value.ChallengeId == action.ChallengeId && x.Value.Claimed) != 3)
				return false;
			
			// A match adds one to Progress, and completion is checked immediately afterwards.
			this.Progress++;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			return $"Complete {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"triplicate challenge".Inflect(this.Needed)}.";
		}
	}
}
