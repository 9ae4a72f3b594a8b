/*
 * Achievement trigger that adds one progress for each chat message sent to a channel of the
 * configured type; messages to other channel types return false. The copy constructor carries Type
 * so GetCopy keeps the channel.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Shared.Commons.ClientObjects;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class SendMessagesToChannel : ASingleTrigger<ChatAction> {
		[Key( 4 )]
		public ChatChannelType Type { get; set; }
		
		public SendMessagesToChannel() { }
		public SendMessagesToChannel( SendMessagesToChannel other ) : base( other ) => Type = other.Type;
		public override AGenericTrigger GetCopy() => new SendMessagesToChannel( this );

		protected override bool Trigger( ChatAction context ) {
			if ( context.MessageType == Type ) {
				return AddProgress( 1 );
			}

			return false;
		}

		public override string ToString() => string.Format( "Send {0} {1} in a {2} channel.", Needed > 1 ? Needed.ToString() : "a", "message".Inflect( Needed ), Type );
	}
}
