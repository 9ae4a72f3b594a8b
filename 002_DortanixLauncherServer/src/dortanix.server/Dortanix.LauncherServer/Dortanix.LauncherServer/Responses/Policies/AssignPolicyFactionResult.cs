/*
 * Result of assigning a policy faction. It carries a PolicyProfile under MessagePack key 5
 * alongside the base error result.
 */
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Responses.Policies
{
    [MessagePackObject]
    public class AssignPolicyFactionResult : AGameActionResultWithError<AssignPolicyFactionError>
    {
        [Key(5)]
        public PolicyProfile PolicyProfile { get; set; }
    }
}
