/*
 * Result type for empire renames, adding a string of API bad-request errors.
 */
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public class ChangeEmpireNameResult : Result<ChangeEmpireNameError>
    {
        public string ApiBadRequestErrors { get; set; }
    }
}
