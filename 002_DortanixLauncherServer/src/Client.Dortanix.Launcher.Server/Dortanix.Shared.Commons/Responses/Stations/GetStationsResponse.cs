/*
 * Response to a station query, returning StationDataModel items under key 5 alongside the base
 * result and its GetStationsError.
 */
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Responses.Stations
{
    [MessagePackObject]
    public class GetStationsResponse : AGameActionResultWithError<GetStationsError>
    {
        [Key(5)]
        public ICollection<StationDataModel> Stations { get; set; }
    }
}
