using System;
using Dortanix.Commons;
using Dortanix.Shared.ApiClientServer.Models.Response;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Response given to the client when requesting a player's creation information.
    /// </summary>
    [MessagePackObject(false)]
    public class GetPlayerCreationInfoResponse
    {
        /// <summary>
        /// Gets or sets the sector information.
        /// </summary>
        /// <value>
        /// The sector information.
        /// </value>
        [Key(0)]
        public SectorInfo[] SectorInfos { get; set; }

        /// <summary>
        /// Gets or sets the name of the player display.
        /// </summary>
        /// <value>
        /// The name of the player display.
        /// </value>
        [Key(1)]
        public String PlayerDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the players joined.
        /// </summary>
        /// <value>
        /// The players joined.
        /// </value>
        [Key(2)]
        public Int32 PlayersJoined { get; set; }

        /// <summary>
        /// Gets or sets the players maximum.
        /// </summary>
        /// <value>
        /// The players maximum.
        /// </value>
        [Key(3)]
        public Int32 PlayersMax { get; set; }

        /// <summary>
        /// Gets or sets the version of the server.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [Key(4)]
        public String Version { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [Key(5)]
        public ServerStatus Status { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is server full.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is server full; otherwise, <c>false</c>.
        /// </value>
        [Key(6)]
        public Boolean IsServerFull { get; set; }
    }
}
