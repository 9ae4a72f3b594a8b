using MessagePack;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Status of the server.
    /// DO NOT CHANGE THE VALUES OF THE ENUM CONSTANTS 
    /// </summary>
    public enum ServerStatus : byte
    {
        Unknown = 0x00,
        /// <summary>
        /// Indicates that the server is spinning up and should be added to the server selector list.
        /// </summary>
        Initializing = 0x01,
        /// <summary>
        /// Indicates that the server is Up and should be added to the server selector.
        /// </summary>
        Up = 0x02,
        /// <summary>
        /// Indicates that the server is Down and should be NOT be added to the server selector.
        /// </summary>
        Down = 0x03,
        /// <summary>
        /// Indicates that the server is Under Maintenance and shouldn't be added to the server selector.
        /// </summary>
        UnderMaintenance = 0x04,
        /// <summary>
        /// Indicates that a game server instance is complete and no longer needs to be used.
        /// </summary>
        Complete = 0x05,
        /// <summary>
        /// The game server instance hasn't started running but is visible in the game client
        /// </summary>
        Upcoming = 0x06
    }
}
