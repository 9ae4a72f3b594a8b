/*
 * Holds one card id's copy count and the time that count last rose; BSON reads skip unknown
 * elements.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using System;
using MongoDB.Bson.Serialization;

namespace Dortanix.Commons.Entities.LocalInventory
{
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class CardEntry
	{
		[Key(0)] 
		public int CardId { get; set; }
		
		[Key(1)] 
		public int Count { get; set; }
		
		[Key(2)] 
		public DateTime? DateWhenCountWasLastIncreased { get; set; }


	}
}
