/*
 * Extension methods that convert between ClaimProvider entities and ClaimProviderDataModel by
 * handing each call to the shared Claims conversion delegates, so the mapping itself lives in one
 * place.
 */
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Networking.DataModels;
using static Dortanix.Shared.DataModelConversions;

namespace Dortanix.Extensions
{
    public static class XClaimProvider
    {
        public static ClaimProviderDataModel ToModel(this ClaimProvider claimProvider) => Claims.ToModelFunc.Invoke(claimProvider);
        public static ClaimProvider ToEntity(this ClaimProviderDataModel model) => Claims.ToEntityFunc.Invoke(model);
    }
}
