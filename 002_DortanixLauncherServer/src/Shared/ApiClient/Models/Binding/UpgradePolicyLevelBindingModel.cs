/*
 * Request body carrying the id of the policy whose level is upgraded.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class UpgradePolicyLevelBindingModel
    {
        public PolicyId Id { get; set; }
    }
}
