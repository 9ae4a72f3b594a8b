/*
 * Request to buy an offer, with an optional game the purchase applies to.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.Models.Binding
{
    public class CreateTransactionBindingModel
    {
        [Required]
        public int OfferId { get; set; }
        
        public int? GameId { get; set; }
    }
}
