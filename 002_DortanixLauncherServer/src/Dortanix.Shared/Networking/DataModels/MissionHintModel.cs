/*
 * Carries a mission hint over the network as a MessagePack object and converts it to and from the
 * MissionHint entity. The extension methods call delegates compiled once from the expression
 * trees, so the same mapping is available both as an expression and as a plain function.
 */
using MessagePack;
using Dortanix.Commons.Board;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared.Networking.DataModels
{
    [MessagePackObject]
    public class MissionHintModel
    {
        /// <summary>
        /// The integer keys fix each property's position in the serialized payload, so renumbering
        /// them breaks data written with the old layout.
        /// </summary>
        [Key(0)]
        public int MissionId { get; set; }

        [Key(1)]
        public DateTime DateCreated { get; set; }

        [Key(2)]
        public HexIndex[] HexesAffected { get; set; }
    }

    public static class XMissionHint
    {
        public static MissionHintModel ToModel(this MissionHint missionHint) => MissionHintConversion.ToModelFunc(missionHint);

        public static MissionHint ToEntity(this MissionHintModel missionHintModel) => MissionHintConversion.ToEntityFunc(missionHintModel);
    }

    public static class MissionHintConversion
    {
        public static Expression<Func<MissionHint, MissionHintModel>> ToModel = x => new MissionHintModel
        {
            MissionId = x.Id,
            DateCreated = x.DateCreated,
            HexesAffected = x.HexesAffected
        };

        public static Func<MissionHint, MissionHintModel> ToModelFunc = ToModel.Compile();

        public static Expression<Func<MissionHintModel, MissionHint>> ToEntity = x => new MissionHint
        {
            Id = x.MissionId,
            DateCreated = x.DateCreated,
            HexesAffected = x.HexesAffected
        };

        public static Func<MissionHintModel, MissionHint> ToEntityFunc = ToEntity.Compile();
    }
}
