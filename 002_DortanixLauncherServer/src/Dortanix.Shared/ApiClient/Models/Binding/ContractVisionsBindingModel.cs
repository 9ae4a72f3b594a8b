/*
 * Request body carrying a game id and a supply reward type, used to unlock a supply contract.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class UnlockSupplyContractUserBindingModel
    {
        public int GameId { get; set; }

        public SupplyRewardType SupplyContract { get; set; }
    }
}
