/*
 * Concrete cache that adds a copy method and a display label. BsonIgnoreExtraElements lets it load
 * documents that hold fields this class does not declare.
 */
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;

namespace Dortanix.Commons.Entities.Caches
{
    [BsonIgnoreExtraElements]
    public sealed class RandomCache : ACache
    {
        /// <summary>
        /// Used for serialization
        /// </summary>
        public RandomCache()
        {
        }

        public RandomCache(
            CacheType type,
            CacheRarity rarity,
            ICollection<int> lootTableIds)
            : base(
                type,
                rarity,
                lootTableIds)
        {
        }

        public override ACache GetCopy()
        {
            // The copy gets type, rarity, loot tables, Name, Description and TemplateId. Version,
            // OwnerId, EmpireId and DateReceivedTicks stay at their defaults, and LootTableIds is
            // the same collection instance as the source's.
            var result = new RandomCache(CacheType, CacheRarity, LootTableIds)
            {
                Name = Name,
                Description = Description,
                TemplateId = TemplateId
            };

            return result;
        }

        public string RewardToString()
        {
            // Joins the rarity name, the type name passed through SplitCamelCase, and the word
            // Cache.
            return $"{CacheRarity} {CacheType.ToString().SplitCamelCase()} Cache";
        }
    }
}
