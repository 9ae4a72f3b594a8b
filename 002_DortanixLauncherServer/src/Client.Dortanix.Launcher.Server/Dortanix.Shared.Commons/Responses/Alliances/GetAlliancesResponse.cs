/*
 * Carries alliance lists to the client and converts between the Alliance entity and its
 * MessagePack model. Both conversions are written once as expression trees and compiled into
 * delegates when the type initializes, and the XAlliance extension methods call those delegates.
 * Each direction copies the same eighteen properties by assignment, so a new property must be
 * added to the model with a fresh key and to both expressions.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dortanix.Shared.Commons.Responses.Alliances
{
    [MessagePackObject]
    public class AllianceDataModel
    {
        [Key(0)]
        public int Id { get; set; }
        [Key(1)]
        public DateTime DateCreated { get; set; }
        [Key(2)]
        public string Name { get; set; }
        [Key(3)]
        public string Tag { get; set; }
        [Key(4)]
        public string Description { get; set; }
        [Key(5)]
        public AllianceCrest Crest { get; set; }
        [Key(6)]
        public bool IsOpen { get; set; }
        [Key(7)]
        public int DefaultRoleId { get; set; }
        [Key(8)]
        public int EmpireId { get; set; }
        [Key(9)]
        public bool HasAppliedOverride { get; set; }
        [Key(10)]
        public int LeaderRoleId { get; set; }
        [Key(11)]
        public List<AllianceMember> Members { get; set; }
        /// <summary>
        /// Relations, Applications and Memos are declared nullable, so readers of a model should
        /// allow them to be absent.
        /// </summary>
        [Key(12)]
        public Dictionary<int, AllianceRelationType>? Relations { get; set; }
        [Key(13)]
        public Dictionary<int, AllianceRole> Roles { get; set; }
        [Key(14)]
        public int SectorId { get; set; }
        [Key(15)]
        public Dictionary<int, AllianceApplication>? Applications { get; set; }
        [Key(16)]
        public Dictionary<int, int> AllianceColors { get; set; }
        [Key(17)]
        public Dictionary<int, AllianceMemo>? Memos { get; set; }
        
    }

    public static class XAlliance
    {
        /// <summary>
        /// Calls the compiled delegate rather than the expression, so each call runs code that is
        /// already compiled.
        /// </summary>
        public static AllianceDataModel ToModel(this Alliance alliance) => AllianceDataModelConverter.ToModelFunc(alliance);

        public static Alliance ToEntity(this AllianceDataModel model) => AllianceDataModelConverter.ToEntityFunc(model);
    }

    public static class AllianceDataModelConverter
    {
        /// <summary>
        /// An Expression can be passed to a LINQ provider for translation as well as compiled.
        /// Collections are assigned in this mapping, not cloned.
        /// </summary>
        public static readonly Expression<Func<Alliance, AllianceDataModel>> ToModel =
            x => new AllianceDataModel
            {
                Id = x.Id,
                DateCreated = x.DateCreated,
                Name = x.Name,
                Tag = x.Tag,
                Description = x.Description,
                Crest = x.Crest,
                IsOpen = x.IsOpen,
                DefaultRoleId = x.DefaultRoleId,
                EmpireId = x.EmpireId,
                HasAppliedOverride = x.HasAppliedOverride,
                LeaderRoleId = x.LeaderRoleId,
                Members = x.Members,
                Relations = x.Relations,
                Roles = x.Roles,
                SectorId = x.SectorId,
                Applications = x.Applications,
                AllianceColors = x.AllianceColors,
                Memos = x.Memos
            };

        /// <summary>
        /// Lists the same properties as ToModel in a different order. Only coverage matters here,
        /// since order has no effect in an object initializer.
        /// </summary>
        public static readonly Expression<Func<AllianceDataModel, Alliance>> ToEntity =
            x => new Alliance
            {
                Id = x.Id,
                EmpireId = x.EmpireId,
                DateCreated = x.DateCreated,
                DefaultRoleId = x.DefaultRoleId,
                AllianceColors = x.AllianceColors,
                Applications = x.Applications,
                HasAppliedOverride = x.HasAppliedOverride,
                Relations = x.Relations,
                IsOpen = x.IsOpen,
                LeaderRoleId = x.LeaderRoleId,
                Description = x.Description,
                Members = x.Members,
                Name = x.Name,
                Roles = x.Roles,
                SectorId = x.SectorId,
                Tag = x.Tag,
                Crest = x.Crest,
                Memos = x.Memos
            };
        

        /// <summary>
        /// Static initializers run in textual order, so these fields must stay below the
        /// expressions they compile. If they were moved above, Compile would be called on a null
        /// field and type initialization would fail.
        /// </summary>
        public static readonly Func<Alliance, AllianceDataModel> ToModelFunc = ToModel.Compile();

        public static readonly Func<AllianceDataModel, Alliance> ToEntityFunc = ToEntity.Compile();

    }

    [MessagePackObject]
    public class GetAlliancesResponse: AGameActionResultWithError<GetAlliancesError>
    {
        /// <summary>
        /// The payload uses key 5, matching the other response types in this document that derive
        /// from AGameActionResultWithError.
        /// </summary>
        [Key(5)]
        public ICollection<AllianceDataModel> Alliances { get; set; }
    }
}
