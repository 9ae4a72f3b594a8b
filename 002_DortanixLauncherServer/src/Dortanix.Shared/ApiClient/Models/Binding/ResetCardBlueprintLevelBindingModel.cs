/*
 * Request body naming the card whose blueprint level is reset.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class ResetCardBlueprintLevelBindingModel
    {
        public int CardId { get; set; }
    }
}
