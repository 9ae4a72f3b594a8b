/*
 * Adds no members; it only fixes the base result's error type to ClaimLoginRewardError.
 */
using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Responses {
    
    [MessagePackObject]
    public class ClaimLoginRewardResult : AGameActionResultWithError<ClaimLoginRewardError> {
    }

    
}
