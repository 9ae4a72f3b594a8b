/*
 * Result type for coalition renames, adding a string field for API bad-request errors.
 */
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public class ChangeCoalitionNameResult : Result<ChangeCoalitionNameError>
    {
        public string ApiBadRequestErrors { get; set; }
    }
}
