/*
 * Gathers game-server API routes as string constants. Player queries, the map and moderator
 * actions each sit under their own /api/ prefix.
 */
namespace Dortanix.Shared.Commons
{
    public static class GameApiPaths
    {
        public const string GetPlayers = "/api/Player/GetPlayers";

        public const string GetEmpires = "/api/Player/GetEmpires";
        /// <summary>
        /// Empires, stations and alliances each have a separate AsGameMaster route beside the plain
        /// one, while players and claim providers have only one route each.
        /// </summary>
        public const string GetEmpiresAsGameMaster = "/api/Player/GetEmpiresAsGameMaster";

        public const string GetStations = "/api/Player/GetStations";
        public const string GetStationsAsGameMaster = "/api/Player/GetStationsAsGameMaster";

        public const string GetAlliances = "/api/Player/GetAlliances";
        public const string GetAlliancesAsGameMaster = "/api/Player/GetAlliancesAsGameMaster";

        public const string GetClaimProviders = "/api/Player/GetClaimProviders";

        public const string UpdateUserName = "/api/Player/UpdateUserName";

        public const string GetMap = "/api/Map/GetMap";

        /// <summary>
        /// Moderator renames of empires, alliances and coalitions use /api/Moderator instead of
        /// /api/Player.
        /// </summary>
        public const string ModeratorChangeEmpireName = "/api/Moderator/ChangeEmpireName";
        public const string ModeratorChangeAllianceName = "/api/Moderator/ChangeAllianceName";
        public const string ModeratorChangeCoalitionName = "/api/Moderator/ChangeCoalitionName";
    }
}
