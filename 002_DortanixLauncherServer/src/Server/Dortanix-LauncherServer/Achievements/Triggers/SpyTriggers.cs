/*
 * Achievement trigger counted on SpyAction events, with the counting left to ASimpleTrigger; the
 * description uses "a" instead of a number when Needed is 1.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class SpyStations : ASimpleTrigger<SpyAction> {
		public SpyStations() { }
		public SpyStations( SpyStations other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new SpyStations( this );

		public override string ToString() => string.Format( "Spy {0} {1}.", Needed > 1 ? Needed.ToString() : "a", "station".Inflect( Needed ) );
	}
	
}
