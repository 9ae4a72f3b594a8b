/*
 * Data a client receives to join a game server: player id, game name, join token and server URL.
 */
using System;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class ServerJoinResponseModel
    {
        public Guid PlayerIdGlobal { get; set; }

        public string GameName { get; set; }

        public Guid PlayerJoinToken { get; set; }

        public string ServerUrl { get; set; }

    }
}
