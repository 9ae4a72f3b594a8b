/*
 * Result type for spending a premium permit, reporting only its typed error.
 */
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.Models.Response
{
    public class SpendPremiumPermitResult : Result<SpendPremiumPermitError>
    {
    }
}
