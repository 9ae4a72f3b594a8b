/*
 * Result type for alliance renames, adding a string of API bad-request errors.
 */
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public class ChangeAllianceNameResult : Result<ChangeAllianceNameError>
    {
        public string ApiBadRequestErrors { get; set; }
    }
}
