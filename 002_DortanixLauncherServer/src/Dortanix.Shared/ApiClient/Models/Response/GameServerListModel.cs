/*
 * A collection of game models paired with a DateReceived timestamp, returned as the game server
 * list.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class GameServerListResponseModel
    {
        public DateTime DateReceived { get; set; }

        public ICollection<GameResponseModel> Games { get; set; }
    }
}
