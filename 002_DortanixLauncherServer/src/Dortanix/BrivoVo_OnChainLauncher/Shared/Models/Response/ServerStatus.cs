using MessagePack;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Status of the server.
    /// DO NOT CHANGE THE VALUES OF THE ENUM CONSTANTS 
    /// </summary>
    public enum ServerStatus : byte
    {
        /// <summary>
        /// Byte-backed with explicit hex values from 0x00 to 0x0E, so a new state takes 0x0F or
        /// higher, and stored or sent bytes keep their meaning. By their summaries, 0x01 to 0x04
        /// describe the server selector, and 0x05 onward describe a game server instance.
        /// UnderMaintenance (0x04) and Maintenance (0x08) are distinct values.
        /// </summary>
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
        Upcoming = 0x06,
        /// <summary>
        /// The game server instance is running and players who joined it can play.
        /// </summary>
        Active = 0x07,
        /// <summary>
        /// The game server instance is being maintained.
        /// </summary>
        Maintenance = 0x08,
        /// <summary>
        /// The game server instance is running and listed for players to join.
        /// </summary>
        Online = 0x09,
        /// <summary>
        /// The game server instance is closed to players but open to developers.
        /// </summary>
        Locked = 0x0A,
        /// <summary>
        /// The game on the server instance has ended.
        /// </summary>
        Ended = 0x0B,
        /// <summary>
        /// The game server instance has not been set up yet.
        /// </summary>
        NotInitilized = 0x0C,
        /// <summary>
        /// The game server instance is open for players to join.
        /// </summary>
        Open = 0x0D,
        /// <summary>
        /// The game server instance is set up and waits to open.
        /// </summary>
        Prepared = 0x0E
    }
}
