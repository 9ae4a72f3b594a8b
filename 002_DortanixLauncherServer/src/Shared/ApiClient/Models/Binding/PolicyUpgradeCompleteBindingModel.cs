/*
 * Request body carrying the id of the policy whose upgrade completes.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class PolicyUpgradeCompleteBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
