/*
 * Abstract base for cache entities that are stored with MongoDB and sent with MessagePack. The
 * Union attribute lets a MessagePack payload typed as ACache come back as a RandomCache, the one
 * subtype registered here. Subclasses build through the protected constructor and must supply
 * GetCopy.
 */
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Commons.Entities.Caches
{
    [MessagePackObject]
    [Union(0, typeof(RandomCache))]
    public abstract class ACache : AEntity<int>
    {
        [Key(2)] public int TemplateId { get; set; }
        [Key(3)] public int Version { get; set; }
        [Key(4)] public string Name { get; set; }
        /// <summary>
        /// Nullable, and left out of the BSON document while it is null.
        /// </summary>
        [Key(5)] [BsonIgnoreIfNull] public short? OwnerId { get; set; }
        [Key(6)] public CacheType CacheType { get; set; }
        [Key(7)] public CacheRarity CacheRarity { get; set; }
        [Key(8)] public ICollection<int> LootTableIds { get; set; }
        [Key(9)] public string Description { get; set; }

        /// <summary>
        /// the date the cache was found as ticks
        /// </summary>
        [Key(10)] public long DateReceivedTicks { get; set; }
        [Key(11)] public int EmpireId { get; set; }

        /// <summary>
        /// Used for serialization
        /// </summary>
        protected ACache()
        {
        }


        /// <summary>
        /// Sets only type, rarity and loot tables. Every other property keeps its default until a
        /// caller assigns it, and the loot table collection is stored as given, so the caller and
        /// the cache share it.
        /// </summary>
        protected ACache(
            CacheType cacheType,
            CacheRarity cacheRarity,
            ICollection<int> lootTableIds)
        {
            CacheType = cacheType;
            CacheRarity = cacheRarity;
            LootTableIds = lootTableIds;
        }

        public abstract ACache GetCopy();
    }
}
