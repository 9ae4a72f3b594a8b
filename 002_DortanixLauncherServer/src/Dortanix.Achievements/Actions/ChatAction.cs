/*
 * Player action recording which chat channel type a message was sent on.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.ClientObjects;

namespace Dortanix.Achievements.Actions
{
	public class ChatAction : APlayerAction
	{
		public ChatChannelType MessageType { get; set; }
	}
}
