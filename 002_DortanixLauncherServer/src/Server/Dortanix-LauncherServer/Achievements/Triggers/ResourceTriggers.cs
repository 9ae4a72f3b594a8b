/*
 * Two achievement triggers on ResourcesSent actions: SendResources leaves counting to
 * ASimpleTrigger, while SendResourceAmount adds the amount each shipment carried.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Triggers;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class SendResources : ASimpleTrigger<ResourcesSent> {
		public SendResources() { }
		public SendResources( SendResources other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new SendResources( this );

		public override string ToString() {
			// With Needed 1 the format argument is empty, so no count follows the inflected
			// phrase.
			return string.Format( "Freight resource".Inflect( Needed ) + " {0}", Needed > 1 ? Needed + " times" : "" );
		}
	}
	
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class SendResourceAmount : ASingleTrigger<ResourcesSent> {
		public SendResourceAmount() { }
		public SendResourceAmount( SendResourceAmount other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new SendResourceAmount( this );

		protected sealed override bool Trigger( ResourcesSent action ) {
			// Shipments totalling zero or less return false without touching progress; a shipment
			// of 500 adds 500.
			if ( action.TotalResourcesSent > 0 ) {
				return AddProgress( action.TotalResourcesSent );
			}
			return false;
		}
		public override string ToString() {
			return string.Format( "Freight {0} {1}.", Needed > 1 ? Needed.ToString() : "a", "resource".Inflect( Needed ) );
		}
	}
}
