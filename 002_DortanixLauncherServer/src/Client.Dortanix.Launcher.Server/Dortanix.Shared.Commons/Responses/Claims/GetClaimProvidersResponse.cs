/*
 * Response to a claim-provider query, returning ClaimProviderDataModel items under key 5 alongside
 * the base result and its GetClaimProvidersError.
 */
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Responses.Claims
{
    [MessagePackObject]
    public class GetClaimProvidersResponse : AGameActionResultWithError<GetClaimProvidersError>
    {
        [Key(5)]
        public ICollection<ClaimProviderDataModel> ClaimProviders { get; set; }
    }
}
