/*
 * Paging request for news items: how many to return and the offset to start from.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class GetNewsItemsBindingModel
    {
        [Required]
        public int Amount { get; set; }

        [Required]
        public int StartingFrom { get; set; }
    }
}
