/*
 * Request body carrying the item id of the premium permit to spend.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.Models.Binding
{
    public class SpendPremiumPermitBindingModel
    {
        [Required] public int PermitItemId { get; set; }
    }
}
