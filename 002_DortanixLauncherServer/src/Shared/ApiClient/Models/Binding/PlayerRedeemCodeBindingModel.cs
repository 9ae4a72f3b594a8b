/*
 * Redeem request carrying a required code and the id of the game it applies to.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class PlayerRedeemCodeBindingModel
    {
        [Required]
        public string Code { get; set; }

        [Required]
        public int GameId { get; set; }
    }
}
