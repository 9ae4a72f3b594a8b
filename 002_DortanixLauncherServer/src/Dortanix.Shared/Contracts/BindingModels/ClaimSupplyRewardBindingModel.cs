/*
 * Request body for claiming a supply reward, naming the game by id and the kind of supply reward
 * being claimed.
 */
using System.ComponentModel.DataAnnotations;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClientServer.Models.Binding
{
    public class ClaimSupplyRewardBindingModel
    { 
        [Required]
        public int GameId { get; set; }
        [Required]
        public SupplyRewardType SupplyRewardType { get; set; }
    }
}
