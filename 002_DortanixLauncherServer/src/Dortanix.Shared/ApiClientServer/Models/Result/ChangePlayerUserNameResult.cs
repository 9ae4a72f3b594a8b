/*
 * Result type for player user name changes that adds no members of its own.
 */
using Dortanix.Shared.Universal.Models.Results;

namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public class ChangePlayerUserNameResult : Result<ChangePlayerUserNameError>
    {
    }
}
