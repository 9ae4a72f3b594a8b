/*
 * Achievement triggers that fire when a received daily challenge then fills exactly three, or
 * exactly four, slots of the profile. The active challenges are checked for an Active challenge
 * type, the additional challenges otherwise. A match increments Progress by one and calls
 * CheckIfCompleted directly instead of going through AddProgress.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Triggers;
using Dortanix.DailyChallenges;
using Dortanix.Shared.Commons.Achievements.Actions;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class RollDailyChallengeTriples : ASingleTrigger<NewChallengeReceived> {
		
		public RollDailyChallengeTriples() { }
		public RollDailyChallengeTriples( RollDailyChallengeTriples other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new RollDailyChallengeTriples( this );
		protected sealed override bool Trigger( NewChallengeReceived action ) {
			DailyChallengeProfile profile = action.Profile;
			// Any challenge type other than Active reads AdditionalChallenges.
			Dictionary<DailyChallengeSlotId, EmpireDailyChallenge> challenges = action.ChallengeType == DailyChallengeType.Active ? profile.Challenges : profile.AdditionalChallenges;

			// The count must equal 3 exactly: a fourth copy gives 4 and adds nothing here. A null
			// dictionary makes the null-conditional count null, which is not equal to 3, so the
			// method returns false.
			if ( challenges?.Count( x => x.Value.ChallengeId == action.ChallengeId ) == 3 ) {
				Progress++;
				CheckIfCompleted();
				return true;
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Roll {0} {1}.", Needed > 1 ? Needed.ToString() : "a", "triplicate challenge".Inflect( Needed ) );
		}
	}
	
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class RollDailyChallengeQuadruples : ASingleTrigger<NewChallengeReceived> {
		
		public RollDailyChallengeQuadruples() { }
		public RollDailyChallengeQuadruples( RollDailyChallengeQuadruples other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new RollDailyChallengeQuadruples( this );

		protected sealed override bool Trigger( NewChallengeReceived action ) {
			DailyChallengeProfile profile = action.Profile;
			Dictionary<DailyChallengeSlotId, EmpireDailyChallenge> challenges = action.ChallengeType == DailyChallengeType.Active ? profile.Challenges : profile.AdditionalChallenges;

			// Same check with exactly four slots; a fifth copy does not count.
			if ( challenges?.Count( x => x.Value.ChallengeId == action.ChallengeId ) == 4 ) {
				Progress++;
				CheckIfCompleted();
				return true;
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Roll {0} {1}.", Needed > 1 ? Needed.ToString() : "a", "quadruplicate challenge".Inflect( Needed ) );
		}
	}
	
}
