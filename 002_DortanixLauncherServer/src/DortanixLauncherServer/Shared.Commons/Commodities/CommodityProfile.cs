/*
 * Holds one empire's commodity state: one slot per category with its assigned definition and
 * creation time, plus a completion count per category. The parameterless constructor is for
 * serializers and leaves both dictionaries null. New profiles therefore need the empireId
 * constructor before the slot or completion methods are called. ActiveCommodity is carried over
 * MessagePack but excluded from BSON and JSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using System.Collections.Generic;
using Newtonsoft.Json;
using MessagePack;

namespace Dortanix.Shared.Commons.Commodities
{
    [MessagePackObject]
    public class CommodityProfile : AEntity<int>
    {
        [BsonElement("empireId")]
        [Key(2)]
        public int EmpireId { get; set; }

        [BsonElement("commodities")]
        [BsonIgnoreIfNull]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfDocuments)]
        [Key(3)]
        public Dictionary<int, CommoditySlot> Commodities { get; set; }

        [BsonElement("numCompleted")]
        [BsonIgnoreIfNull]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfDocuments)]
        [Key(4)]
        public Dictionary<int, int> NumberCompleted { get; set; }

        [BsonIgnore]
        [JsonIgnore]
        [Key(5)]
        public Commodity ActiveCommodity { get; set; }
        
        [SerializationConstructor]
        public CommodityProfile() { }

        public CommodityProfile(int empireId)
        {
            EmpireId = empireId;
            Commodities = new Dictionary<int, CommoditySlot>();
            NumberCompleted = new Dictionary<int, int>();
        }

        /// <summary>
        /// Returns -1 when the category has no slot, otherwise that slot's definition id.
        /// </summary>
        public int GetEventDefinitionForCategory(int category)
        {
            if (!Commodities.ContainsKey(category)) return -1;

            return Commodities[category].DefinitionId;
        }

        /// <summary>
        /// Replaces any existing slot for the category and restamps its creation time.
        /// </summary>
        public void SetupSlotForCategory(int category, int definitionId) =>
            Commodities[category] = new CommoditySlot()
            {
                DefinitionId = definitionId,
                DateCreated = StarTime.Now
            };

        /// <summary>
        /// The first completion for a category adds a zero entry, so the count ends at 1.
        /// </summary>
        public void MarkCompleted(int category)
        {
            if (!NumberCompleted.ContainsKey(category))
            {
                NumberCompleted.Add(category, 0);
            }

            NumberCompleted[category]++;
        }

        public int GetNumberCompleted(int category) => NumberCompleted.TryGetValue(category, out var num) ? num : 0;
    }
}
