/*
 * Keeps a per-empire count of completed purchases keyed by an integer offer id, with the times of
 * the last daily, weekly and monthly resets. It is stored in MongoDB under camel-case element
 * names and serialized with MessagePack.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.GlobalInventory
{
    /// <summary>
    /// Profile that the server uses to determine how many times an empire has purchased things.
    /// </summary>
    [MessagePackObject]
    public class ServerPurchaseProfile : AEntity<int>
    {
        [BsonElement(elementName: "empireId")]
        [Key(2)]
        public int EmpireId { get; set; }
        /// <summary>
        /// Written to BSON as an array of [key, value] pairs and omitted when null; having no
        /// initializer, it stays null until assigned.
        /// </summary>
        [BsonElement(elementName: "numCompleted")]
        [BsonIgnoreIfNull]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        [Key(3)]
        public Dictionary<int, int> NumberPurchased { get; set; }
        
        [BsonElement(elementName:"lastDailyReset")]
        [Key(4)]
        public DateTime LastDailyReset { get; set; }
        [BsonElement(elementName:"lastWeeklyReset")]
        [Key(5)]
        public DateTime LastWeeklyReset { get; set; }
        [BsonElement(elementName:"lastMonthlyReset")]
        [Key(6)]
        public DateTime LastMonthlyReset { get; set; }

        /// <summary>
        /// An offer id with no entry counts as 0 purchases; NumberPurchased must be non-null before
        /// this is called.
        /// </summary>
        public int GetPurchasesForOfferId(int offerId) => NumberPurchased.TryGetValue(offerId, out var num) ? num : 0;
    }
}
