/*
 * Response to a player query, returning PlayerDataModel items under key 5 alongside the base
 * result and its GetPlayersError.
 */
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Responses.Players
{
    [MessagePackObject]
    public class GetPlayersResponse: AGameActionResultWithError<GetPlayersError>
    {
        [Key(5)]
        public ICollection<PlayerDataModel> Players { get; set; }
    }
}
