/*
 * Declares callbacks reporting claim provider changes as removed and added collections together,
 * and a single claim change at a hex position, dropped or not.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IClaimHubClient : IHubClient
    {
        Task OnClaimProvidersUpdated(IEnumerable<ClaimProvider> claimsRemoved, IEnumerable<ClaimProvider> claimsAdded);
        Task OnClaimUpdated(int empireId, HexIndex position, bool isDropped);
    }
}
