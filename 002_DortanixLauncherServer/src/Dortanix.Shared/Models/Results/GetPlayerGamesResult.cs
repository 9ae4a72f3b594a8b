/*
 * Result of loading a player's games. It holds the list of game views, which starts empty, plus
 * the time the result was produced. Errors are reported through its typed error base.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.Models.Results
{
    public class GetPlayerGamesResult : Result<GetPlayerGamesError>
    {
        public List<GameResponseModel> Games { get; set; } = new List<GameResponseModel>();

        /// <summary>
        /// Time this result was calculated and delivered. 
        /// </summary>
        public DateTime DateReceived { get; set; }
    }

}
