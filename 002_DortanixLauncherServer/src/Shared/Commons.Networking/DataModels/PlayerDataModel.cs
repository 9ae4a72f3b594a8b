/*
 * Defines the MessagePack shape of a player account. It also adds extension methods that convert
 * between Player entities and this model through the delegates held by PlayerDataModelConverter.
 */
using System;
using System.Linq.Expressions;
using MessagePack;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Avatars;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class PlayerDataModel
    {
        /// <summary>
        /// Id is a short, so it only holds values from -32768 to 32767.
        /// </summary>
        [Key(0)]
        public short Id { get; set; }

        [Key(1)]
        public Guid GlobalId { get; set; }

        [Key(2)]
        public string Name { get; set; }

        [Key(3)]
        public AvatarAssembly AvatarAssembly { get; set; }

        [Key(4)]
        public DateTime TimeLastLoggedIn { get; set; }

        [Key(5)]
        public DateTime TimeLastLoggedOff { get; set; }

        [Key(6)]
        public DateTime DateJoined { get; set; }

        [Key(7)]
        public bool IsNpc { get; set; }

        [Key(8)]
        public bool IsAdmin { get; set; }

        [Key(9)]
        public bool IsAccountConfirmed { get; set; }

        [Key(10)]
        public bool IsEstablishedPlayer { get; set; }

        [Key(11)]
        public bool HasCompanionApp { get; set; }

        [Key(12)]
        public bool IsRude { get; set; }

        /// <summary>
        /// These two are nullable, so they are written as nil when unset. The login, logoff and
        /// join times are non-nullable and always carry a value.
        /// </summary>
        [Key(13)]
        public DateTime? MuteExpires { get; set; }

        [Key(14)]
        public DateTime? DatePremiumAccountStateExpires { get; set; }

        [Key(15)]
        public bool IsAlreadyBeingRemoved { get; set; }
    }

    public static class XPlayer
    {
        /// <summary>
        /// Both directions call PlayerDataModelConverter's delegates, so any change to the field
        /// mapping belongs in that converter.
        /// </summary>
        public static PlayerDataModel ToModel(this Player player) => PlayerDataModelConverter.ToModelFunc(player);

        public static Player ToEntity(this PlayerDataModel model) => PlayerDataModelConverter.ToEntityFunc(model);
    }
}
