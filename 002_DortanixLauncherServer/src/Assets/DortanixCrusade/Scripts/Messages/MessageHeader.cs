/*
 * Holds the summary of a message that a recipient sees in a list. Each property carries a short
 * element name for MongoDB storage and a fixed key index for MessagePack serialization.
 * GetHeaderForRecipient fills one from a full AbstractMessage.
 */
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Messages;
using MessagePack;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace Dortanix.Messages
{
    [MessagePackObject]
    public class MessageHeader : AEntity<int>
    {

        [BsonElement("_mt")]
        [Key(2)]
        public MessageType Type { get; set; }


        [BsonElement("_t")]
        [Key(3)]
        public string Title { get; set; }

        [BsonElement("_s")]
        [Key(4)]
        public string SenderName { get; set; }

        [BsonElement("_d")]
        [Key(5)]
        public DateTime Date { get; set; }

        [BsonElement("_r")]
        [Key(6)]
        public bool Read { get; set; }

		/// <summary>
		/// Copies the id, read flag and type straight from the message, and takes the title and
		/// sender text from the message's own getters.
		/// </summary>
		public static MessageHeader GetHeaderForRecipient(AbstractMessage message)
		{
			return new MessageHeader
			{
				Id = message.Id,
				Title = message.GetStringHeader(),
				Date = message.TimeCreated,
				SenderName = message.GetSenderName(),
				Read = message.Read,
				Type = message.MessageType
			};

		}
	}
}
