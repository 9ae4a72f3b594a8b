/*
 * Maps ACache entities to and from a MessagePack-serializable CacheModel. Each mapping is kept
 * both as an expression tree and as a delegate compiled once from it in a static initializer, and
 * XCache.ToModel calls the compiled delegate. Field order matters here: static initializers run
 * top to bottom. Placing ToModelFunc or ToEntityFunc above the expression it compiles would make
 * Compile run on a null field.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dortanix.Commons;
using Dortanix.Commons.Entities.Caches;
using MessagePack;

namespace Dortanix.Shared.Networking.DataModels
{
    [MessagePackObject]
    public class CacheModel
    {

        /// <summary>
        /// Keys 0–10 fix each member's position in the serialized form. Changing a key makes data
        /// serialized earlier read into the wrong members.
        /// </summary>
        [Key(0)] public int Id { get; set; }
        [Key(1)] public DateTime DateCreated { get; set; }
        [Key(2)] public int EmpireId { get; set; }
        [Key(3)] public int TemplateId { get; set; }
        [Key(4)] public int Version { get; set; }
        [Key(5)] public string Name { get; set; }
        [Key(6)] public CacheType CacheType { get; set; }
        [Key(7)] public CacheRarity CacheRarity { get; set; }
        [Key(8)] public ICollection<int> LootTableIds { get; set; }
        [Key(9)] public string Description { get; set; }
        [Key(10)] public long DateReceivedTicks { get; set; }
    }


    public static class XCache
    {
        public static CacheModel ToModel(this ACache cache) => CacheConversion.ToModelFunc.Invoke(cache);
    }


    public static class CacheConversion
    {
        /// <summary>
        /// LootTableIds is assigned by reference in both directions, so the model and the entity
        /// share one collection instance.
        /// </summary>
        public static Expression<Func<ACache, CacheModel>> ToModel = x => new CacheModel
        {

            Id = x.Id,
            CacheRarity = x.CacheRarity,
            CacheType = x.CacheType,
            DateCreated = x.DateCreated,
            DateReceivedTicks = x.DateReceivedTicks,
            Description = x.Description,
            LootTableIds = x.LootTableIds,
            Name = x.Name,
            EmpireId = x.EmpireId,
            TemplateId = x.TemplateId,
            Version = x.Version,
        };

        public static Func<ACache, CacheModel> ToModelFunc = ToModel.Compile();

        /// <summary>
        /// Converting back always builds a RandomCache, whichever concrete ACache subtype the model
        /// was created from.
        /// </summary>
        public static Expression<Func<CacheModel, ACache>> ToEntity = x => new RandomCache
        {

            Id = x.Id,
            CacheRarity = x.CacheRarity,
            CacheType = x.CacheType,
            DateCreated = x.DateCreated,
            DateReceivedTicks = x.DateReceivedTicks,
            Description = x.Description,
            LootTableIds = x.LootTableIds,
            Name = x.Name,
            EmpireId = x.EmpireId,       
            TemplateId = x.TemplateId,
            Version = x.Version,
        };

        public static Func<CacheModel, ACache> ToEntityFunc = ToEntity.Compile();
    }
}
