/*
 * Request body naming the card whose blueprint level is queried.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class GetCardBlueprintLevelBindingModel
    {
        public int CardId { get; set; }
    }
}
