/*
 * Request body carrying the id of the policy whose research is cancelled.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class CancelPolicyResearchBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
