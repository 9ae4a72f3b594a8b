/*
 * Maps a Player entity to a PlayerDataModel and back by copying the same sixteen properties in
 * each direction. Each mapping is kept as an expression tree, which a LINQ query provider can
 * translate as a projection. Each also has a compiled delegate for converting objects already in
 * memory. Any property not listed keeps its default on the new object, so it is lost in a round
 * trip.
 */
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    public static class PlayerDataModelConverter
    {
        public static readonly Expression<Func<Player, PlayerDataModel>> ToModel = p => new PlayerDataModel
        {
            Id = p.Id,
            GlobalId = p.GlobalId,
            Name = p.Name,
            AvatarAssembly = p.AvatarAssembly,
            TimeLastLoggedIn = p.TimeLastLoggedIn,
            TimeLastLoggedOff = p.TimeLastLoggedOff,
            DateJoined = p.DateJoined,
            IsNpc = p.IsNpc,
            IsAdmin = p.IsAdmin,
            IsAccountConfirmed = p.IsAccountConfirmed,
            IsEstablishedPlayer = p.IsEstablishedPlayer,
            HasCompanionApp = p.HasCompanionApp,
            IsRude = p.IsRude,
            MuteExpires = p.MuteExpires,
            DatePremiumAccountStateExpires = p.DatePremiumAccountStateExpires,
            IsAlreadyBeingRemoved = p.IsAlreadyBeingRemoved
        };

        /// <summary>
        /// Static field initializers run in textual order, so ToModel must stay above this line.
        /// Moved below, it would still be null here and Compile would throw during type
        /// initialization. The compile cost is paid once.
        /// </summary>
        public static readonly Func<Player, PlayerDataModel> ToModelFunc = ToModel.Compile();

        /// <summary>
        /// This mirrors ToModel property for property. A field added to only one of the two
        /// mappings is dropped whenever a value passes through the other.
        /// </summary>
        public static readonly Expression<Func<PlayerDataModel, Player>> ToEntity = m => new Player
        {
            Id = m.Id,
            GlobalId = m.GlobalId,
            Name = m.Name,
            AvatarAssembly = m.AvatarAssembly,
            TimeLastLoggedIn = m.TimeLastLoggedIn,
            TimeLastLoggedOff = m.TimeLastLoggedOff,
            DateJoined = m.DateJoined,
            IsNpc = m.IsNpc,
            IsAdmin = m.IsAdmin,
            IsAccountConfirmed = m.IsAccountConfirmed,
            IsEstablishedPlayer = m.IsEstablishedPlayer,
            HasCompanionApp = m.HasCompanionApp,
            IsRude = m.IsRude,
            MuteExpires = m.MuteExpires,
            DatePremiumAccountStateExpires = m.DatePremiumAccountStateExpires,
            IsAlreadyBeingRemoved = m.IsAlreadyBeingRemoved
        };

        /// <summary>
        /// The same ordering rule applies: ToEntity must be initialized before this line compiles
        /// it.
        /// </summary>
        public static readonly Func<PlayerDataModel, Player> ToEntityFunc = ToEntity.Compile();
    }
}
