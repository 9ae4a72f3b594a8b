/*
 * Request body naming the accelerant card to apply to policy research.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class AcceleratePolicyResearchBindingModel
    {
        public PolicyResearchAccelerantCardId CardId { get; set; }
    }
}
