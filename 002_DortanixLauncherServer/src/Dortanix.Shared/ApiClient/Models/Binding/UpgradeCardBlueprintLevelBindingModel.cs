/*
 * Request body naming the card whose blueprint level is upgraded.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class UpgradeCardBlueprintLevelBindingModel
    {
        public int CardId { get; set; }
    }
}
