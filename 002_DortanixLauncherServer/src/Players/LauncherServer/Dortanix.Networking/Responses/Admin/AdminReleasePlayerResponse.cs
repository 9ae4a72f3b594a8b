using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses.Admin
{
    /// <summary>
    /// Response model for releasing a player from the game.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminReleasePlayerResponse
    {
        /// <summary>
        /// Gets or sets the player identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        [Key(0)]
        public Int16 PlayerId { get; set; }
    }
}
