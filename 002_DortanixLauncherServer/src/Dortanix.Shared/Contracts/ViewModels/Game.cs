/*
 * Response shape for one game instance as a player sees it. It carries the game's schedule, its
 * player counts, its version and the server it runs on. It also carries the requesting player's
 * own state in that game and the server status fields. The fields about the requesting player
 * start out empty or false and are set only when someone fills them in.
 */
using System;
using Dortanix.Shared.Universal;
using Dortanix.WebCore.Common;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class GameResponseModel : IGameInstance
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime? DateStarted { get; set; }
        public DateTime? DateEnding { get; set; }
        public DateTime? ScheduledMaintenance { get; set; }

        public DateTime? DateWhenCompleted { get; set; }

        public RoleType RoleRequiredToAccess { get; set; }

        public int PlayersMaximum { get; set; }
        public int PlayersJoined { get; set; }
        public int PlayersOnline { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Indicates whether the server version of this game is recommended over the other versions.
        /// </summary>
        public bool IsRecommended { get; set; }

        public Guid? ServerId { get; set; }

        /// <summary>
        /// When no requesting player is attached, this stays false, and the sector, empire status
        /// and status change time below stay null.
        /// </summary>
        public bool HasRequestingPlayer { get; set; } = false;
        public int? RequestingPlayerSector { get; set; } = null;
        public EmpireStatus? EmpireStatus { get; set; } = null;
        public DateTime? EmpireStatusChange { get; set; } = null;
        public int? StationCount { get; set; }

        public ServerStatus ServerStatus { get; set; }
        public Dortanix.WebCore.Common.ServerType ServerType { get; set; }
        public bool IsRestricted { get; set; }
        /// <summary>
        /// Time after which the ServerStatus and IsRestricted values above should be treated as out
        /// of date.
        /// </summary>
        public DateTime? DateWhenServerStatusInfoExpires { get; set; }

        public ServerResponseModel Server { get; set; }
        public string ClientPatchkitSecret { get; set; }
        public bool IsPlayerEligible { get; set; }

    }
}
