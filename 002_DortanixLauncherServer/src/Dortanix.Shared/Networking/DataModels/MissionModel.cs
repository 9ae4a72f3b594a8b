/*
 * Maps missions between the Mission entity and the MessagePack MissionModel sent over the network.
 * The extension methods call functions compiled once from the conversion expressions. On the way
 * to the model, the nested cache is converted by CacheConversion; on the way back, a RandomCache
 * is rebuilt field by field.
 */
using MessagePack;
using Dortanix.Commons;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities.Caches;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Entities.GameEvents;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Dortanix.Shared.Networking.DataModels
{
    [MessagePackObject]
    public class MissionModel
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public int Level { get; set; }

        [Key(3)]
        public DateTime DateCreated { get; set; }

        [Key(4)]
        public string Faction { get; set; }

        [Key(5)]
        public int GameEventId { get; set; }

        [Key(6)]
        public HexIndex Position { get; set; }

        [Key(7)]
        public MissionType MissionType { get; set; }

        [Key(8)]
        public CacheModel Cache { get; set; }
    }

    public static class XMission
    {
        public static MissionModel ToModel(this Mission mission) => MissionConversion.ToModelFunc(mission);

        public static Mission ToEntity(this MissionModel model) => MissionConversion.ToEntityFunc(model);
    }

    public static class MissionConversion
    {
        /// <summary>
        /// This is kept as an expression so that CacheConversion.ToModel, which is also an
        /// expression, can be placed inside it through a queryable Select.
        /// </summary>
        public static Expression<Func<Mission, MissionModel>> ToModel = x => new MissionModel
        {
            Id = x.Id,
            Name = x.Name,
            Level = x.Level,
            DateCreated = x.DateCreated,
            Faction = x.Faction,
            GameEventId = x.GameEventID,
            MissionType = x.MissionType,
            Position = x.Position,
            Cache = XCommons.Yield(x.Cache).AsQueryable().Select(CacheConversion.ToModel).FirstOrDefault()
        };

        /// <summary>
        /// Static initializers run in textual order, so this field must stay below ToModel; placed
        /// above it, Compile would be called on a null field and type initialization would fail.
        /// </summary>
        public static Func<Mission, MissionModel> ToModelFunc = ToModel.Compile();


        /// <summary>
        /// The model's Name is written to NameOfMission here.
        /// </summary>
        public static Expression<Func<MissionModel, Mission>> ToEntity = x => new Mission
        {
            Id = x.Id,
            NameOfMission = x.Name,
            Level = x.Level,
            DateCreated = x.DateCreated,
            Faction = x.Faction,
            GameEventID = x.GameEventId,
            MissionType = x.MissionType,
            Position = x.Position,
            Cache = new RandomCache
            {
                Id = x.Cache.Id,
                Description = x.Cache.Description,
                CacheRarity = x.Cache.CacheRarity,
                CacheType = x.Cache.CacheType,
                DateCreated = x.Cache.DateCreated,
                DateReceivedTicks = x.Cache.DateReceivedTicks,
                LootTableIds = x.Cache.LootTableIds,
                Name = x.Cache.Name,
                EmpireId = x.Cache.EmpireId,
                TemplateId = x.Cache.TemplateId,
                Version = x.Cache.Version
            }
        };

        public static Func<MissionModel, Mission> ToEntityFunc = ToEntity.Compile();
    }
}
