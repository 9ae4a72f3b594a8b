/*
 * Tracks a player's purchase count and claim state for one offer bonus.
 */
namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class PlayerOfferBonusModel
    {
        public OfferBonusModel OfferBonus { get; set; }

        public int PurchasesMade { get; set; }

        public bool IsAlreadyClaimed { get; set; }

        /// <summary>
        /// Reading this needs OfferBonus set; e.g. 3 required, 3 made and unclaimed gives true,
        /// while 2 made gives false.
        /// </summary>
        public bool IsClaimable => !IsAlreadyClaimed && !(OfferBonus.PurchasesRequired > PurchasesMade);
    }
}
