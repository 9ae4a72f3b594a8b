/*
 * Achievement trigger counted on PolicyReset actions, with the counting left to ASimpleTrigger.
 * Its description spells the plural by hand: Needed 1 gives "Reset a Policy.", Needed 3 gives
 * "Reset 3 Policies."
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Triggers;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class ResetPolicies : ASimpleTrigger<PolicyReset> {
		public ResetPolicies() { }
		public ResetPolicies( ResetPolicies other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new ResetPolicies( this );

		public override string ToString() {
			return string.Format( "Reset {0} {1}.", Needed > 1 ? Needed.ToString() : "a", "Polic" + ( Needed > 1 ? "ies" : "y" ) );
		}
	}
}
