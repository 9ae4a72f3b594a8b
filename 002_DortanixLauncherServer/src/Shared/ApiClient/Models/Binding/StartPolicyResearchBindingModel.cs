/*
 * Request body carrying the id of the policy whose research starts.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class StartPolicyResearchBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
