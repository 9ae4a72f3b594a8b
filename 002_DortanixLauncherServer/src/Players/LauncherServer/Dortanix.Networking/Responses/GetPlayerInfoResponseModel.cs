using System;
using Dortanix.Shared.Commons.Entities.Avatars;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Response model for get player info bind call.
    /// </summary>
    [MessagePackObject(false)]
    public class GetPlayerInfoResponseModel
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="GetPlayerInfoResponseModel"/> is active in game.
        /// </summary>
        /// <value>
        ///   <c>true</c> if active in game otherwise, <c>false</c>.
        /// </value>
        [Key(0)]
        public Boolean IsActiveInGame { get; set; }

        /// <summary>
        /// Gets or sets the name of the empire.
        /// </summary>
        /// <value>
        /// The name of the empire.
        /// </value>
        [Key(1)]
        public String EmpireName { get; set; }

        /// <summary>
        /// Gets or sets the station count associated to this player, if any.
        /// </summary>
        /// <value>
        /// The station count.
        /// </value>
        [Key(2)]
        public Int32? StationCount { get; set; }

        /// <summary>
        /// Gets or sets the capital sector id, if any.
        /// </summary>
        /// <value>
        /// The capital sector id.
        /// </value>
        [Key(3)]
        public Int32? CapitalSectorId { get; set; }

        /// <summary>
        /// Gets or sets the name of the capital sector.
        /// </summary>
        /// <value>
        /// The name of the capital sector.
        /// </value>
        [Key(4)]
        public String CapitalSectorName { get; set; }

        /// <summary>
        /// Gets or sets the avatar assembly.
        /// </summary>
        /// <value>
        /// The avatar assembly.
        /// </value>
        [Key(5)]
        public AvatarAssembly AvatarAssembly { get; set; }
    }
}
