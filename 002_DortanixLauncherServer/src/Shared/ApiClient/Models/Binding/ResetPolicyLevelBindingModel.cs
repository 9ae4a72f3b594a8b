/*
 * Request body carrying the id of the policy whose level is reset.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class ResetPolicyLevelBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
