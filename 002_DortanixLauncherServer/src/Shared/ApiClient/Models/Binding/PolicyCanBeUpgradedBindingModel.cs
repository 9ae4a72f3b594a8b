/*
 * Request body carrying the id of the policy checked for a possible upgrade.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class PolicyCanBeUpgradedBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
