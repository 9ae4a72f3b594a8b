/*
 * A timed commodity owned by one empire that refers to a CommodityDefinition by id, mapped for
 * both BSON and MessagePack.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Commodities
{
    [MessagePackObject]
    public class Commodity : ATimedEntity<int>
    {
        [BsonElement("empireId")] [Key(3)] public int EmpireId { get; set; }

        [BsonElement("definitionId")] [Key(4)] public int DefinitionId { get; set; }


        public Commodity() { }

        /// <summary>
        /// DateCreated is stamped with StarTime.Now at construction, so the duration runs from
        /// creation time.
        /// </summary>
        public Commodity(int empireId, int definitionId, TimeSpan duration)
        {
            EmpireId = empireId;
            DefinitionId = definitionId;
            DateCreated = StarTime.Now;
            TotalDuration = duration;
        }
    }
}
