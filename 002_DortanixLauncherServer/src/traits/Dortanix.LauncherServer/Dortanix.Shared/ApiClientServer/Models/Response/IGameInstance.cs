using Dortanix.Shared.Universal;
using Dortanix.WebCore.Common;
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Every member is read-only. Id is an int sector number, while ServerId is a nullable Guid, so
    /// the two are not interchangeable. Nullable dates stay null until that milestone is set.
    /// </summary>
    public interface IGameInstance
    {
        /// <summary>
        /// ID of the sector to make more friendly than Guid identifying this server.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Human-friendly name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Is date when the particular server/season opens (or was opened).
        /// </summary>
        DateTime? DateStarted { get; }

        /// <summary>
        /// Is the date when server goes into cool down.
        /// </summary>
        DateTime? DateEnding { get; }

        /// <summary>
        /// Date when maintenance break is/was scheduled.
        /// </summary>
        DateTime? ScheduledMaintenance { get; }

        /// <summary>
        /// This is just a mark when we know that server is not active/gone.
        /// </summary>
        DateTime? DateWhenCompleted { get; }

        /// <summary>
        /// Minimum role required to access this server/sector.
        /// </summary>
        RoleType RoleRequiredToAccess { get; }

        /// <summary>
        /// Capacity limit; PlayersJoined counts everyone who ever joined, and PlayersOnline counts
        /// current players.
        /// </summary>
        int PlayersMaximum { get; }

        /// <summary>
        /// Total number of players who ever joined this server.
        /// </summary>
        int PlayersJoined { get; }

        /// <summary>
        /// This is on-line players as seen by central server.
        /// </summary>
        int PlayersOnline { get; }

        /// <summary>
        /// Free-form text, so compare versions as strings rather than numbers.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets a value indicating whether this server instance is to be shown as
        /// "recommended".
        /// </summary>
        bool IsRecommended { get; }

        /// <summary>
        /// Server's/sector's ID which can be used to make a connection directly later.
        /// </summary>
        Guid? ServerId { get; }

        /// <summary>
        /// Current overall status.
        /// </summary>
        ServerStatus ServerStatus { get; }

        /// <summary>
        /// Type of the server.
        /// </summary>
        ServerType ServerType { get; }

        /// <summary>
        /// Date when the server status information expires.
        /// </summary>
        DateTime? DateWhenServerStatusInfoExpires { get; }

        /// <summary>
        /// Specifies the corresponding PatchKit secret for the given server.
        /// </summary>
        string ClientPatchkitSecret { get; }
    }
}
