/*
 * Adds no members; it only fixes the base result's error type to SetAllianceLeaderError.
 */
using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Responses.Alliances
{
    [MessagePackObject]
    public class SetAllianceLeaderResult : AGameActionResultWithError<SetAllianceLeaderError>
    {
    }
}
