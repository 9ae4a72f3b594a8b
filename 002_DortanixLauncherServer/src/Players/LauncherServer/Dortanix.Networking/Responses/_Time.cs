using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Response object containing the client's and server's
    /// ticks for a request made by a client to the server
    /// for a updated sync up of the times.
    /// </summary>
    [MessagePackObject(false)]
    public class CurrentTimeResponse
    {
        /// <summary>
        /// Gets or sets the client ticks.
        /// </summary>
        /// <value>
        /// The client ticks.
        /// </value>
        [Key(0)]
        public Int64 ClientTicks { get; set; }

        /// <summary>
        /// Gets or sets the server ticks.
        /// </summary>
        /// <value>
        /// The server ticks.
        /// </value>
        [Key(1)]
        public Int64 ServerTicks { get; set; }
    }
}
