/*
 * Records which commodity definition fills a slot and when it was set; unknown BSON fields are
 * skipped on load.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace Dortanix.Shared.Commons.Commodities
{
    [MessagePackObject]
    [BsonIgnoreExtraElements]
    public class CommoditySlot : AObject
    {
        [Key(0)]
        public int DefinitionId { get; set; }
        [Key(1)]
        public DateTime DateCreated { get; set; }
    }
}
