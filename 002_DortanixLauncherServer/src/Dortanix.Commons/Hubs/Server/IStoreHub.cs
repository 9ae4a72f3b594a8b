using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.GlobalInventory;
using Dortanix.Shared.Commons.LoginRewards;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.PremiumSubscription;
using Dortanix.Shared.Commons.Players.Profile;
using Dortanix.Shared.Responses;

namespace Dortanix.Shared.Commons.Hubs.Server
{
    /// <summary>
    /// For fetching remote data about premium purchases and for receiving premium products in exchange for platinum.
    /// Also for purchasing premium offers with platinum.
    /// </summary>
    public interface IStoreHub
        : IHub
    {
        /// <summary>
        /// Gets the purchase profile for the server.
        /// </summary>
        /// <returns>The purchase profile.</returns>
        Task<GameActionResult<ServerPurchaseProfile>> GetServerPurchaseProfile();

        /// <summary>
        /// Gets login reward profile.
        /// </summary>
        /// <returns>The login reward profile.</returns>
        Task<GameActionResult<LoginRewardProfile>> GetLoginRewardProfile();

        /// <summary>
        /// Gets premium subscription profile.
        /// </summary>
        /// <returns>The premium subscription profile.</returns>
        Task<GameActionResult<PremiumSubscriptionProfile>> GetPremiumSubscriptionProfile();

        /// <summary>
        /// Gets motivation reward profile.
        /// </summary>
        /// <returns>The progression reward profile.</returns>
        Task<GameActionResult<ProgressionRewardProfile>> GetProgressRewardProfile();

        /// <summary>
        /// Gets a list of vanity profiles.
        /// </summary>
        /// <returns>The vanity profiles.</returns>
        Task<GameActionResult<IEnumerable<VanityItemProfile>>> GetVanityProfiles();


        /// <summary>
        /// Breaks down a daily reward giver into its individual parts.
        /// </summary>
        /// <param name="model">Model.</param>
        Task<GameActionResult> BreakDownDailyRewardGiver(BreakdownDailyRewardGiverBindingModel model);


        /// <summary>
        /// Purchases the offer with plat.
        /// </summary>
        /// <returns>The offer with plat.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> PurchaseOfferWithPlat(PurchaseOfferWithPlatBindingModel model);

        /// <summary>
        /// Claims the progress reward.
        /// </summary>
        /// <returns>The progress reward.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> ClaimProgressReward(ClaimProgressRewardBindingModel model);

        /// <summary>
        /// Claims the login reward.
        /// </summary>
        /// <returns>The login reward.</returns>
        /// <param name="model">Model.</param>
        Task<ClaimLoginRewardResult> ClaimLoginReward(ClaimLoginRewardBindingModel model);

        /// <summary>
        /// Claims the reward from a supply offer.
        /// </summary>
        /// <returns>The supply offer reward.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> ClaimSupplyOfferReward(ClaimSupplyOfferRewardBindingModel model);

        /// <summary>
        /// Unlocks the supply contract.
        /// </summary>
        /// <returns>The supply contract.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> UnlockSupplyContract(UnlockSupplyContractBindingModel model);

        /// <summary>
        /// Claims the inventory items.
        /// </summary>
        /// <returns>The inventory items.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> ClaimInventoryItems(ClaimInventoryItemBindingModel model);
    }
}
