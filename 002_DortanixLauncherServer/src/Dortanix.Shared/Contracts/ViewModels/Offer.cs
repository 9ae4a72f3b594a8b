/*
 * Offer contract that carries pricing, availability dates, purchase limits and the rewards
 * included. It also works out whether the current player may buy the offer. Whoever builds the
 * model fills in the player's counters: days since first joining a server, total purchases and
 * purchases per game id. The two methods then read those counters according to
 * OfferAvailabilityLevel, so the level decides which counter limits the offer.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Binding;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class OfferResponseModel : IOffer, ICurrencyCodeAndIntegerBasedCost
    {
        public int Id { get; set; }
        public DateTime DateCreated { get; set; }

        public DateTime? DateAvailableFrom { get; set; }
        public DateTime? DateAvailableUntil { get; set; }
        public DateTime? DateFeaturedUntil { get; set; }

        public int? RequiredDaysAfterFirstServerJoin { get; set; }
        public int? CurrentDaysSinceFirstServerJoin { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageId { get; set; }
        public int Cost { get; set; }
        public string Currency { get; set; }

        public bool IsEnabled { get; set; }
        public OfferPanel OfferPanel { get; set; }

        public OfferAmountLimit OfferAmountLimit { get; set; }
        public OfferAvailabilityLevel OfferAvailabilityLevel { get; set; }
        public int? MaxAmountOfPurchases { get; set; }
        public int TotalAmountOfPurchasesMade { get; set; }
        public int? GameIdUnderConsideration { get; set; }

        public bool IsMostPopular { get; set; }
        public bool IsBestValue { get; set; }

        public int? BonusValue { get; set; }
        public int? DiscountPercentage { get; set; }
        public int? PreDiscountValue { get; set; }
        public int? RewardId { get; set; }

        public ICollection<AvatarComponentDefinitionModel> AvatarComponents { get; set; }
        public ICollection<AvatarAssemblyDefinitionModel> AvatarAssemblies { get; set; }
        public ICollection<AvatarImageDefinitionModel> AvatarImages { get; set; } = new List<AvatarImageDefinitionModel>();

        public List<RewardAssetResponseModel> Assets { get; set; }
        public List<RewardItemResponseModel> Items { get; set; }
        public List<RewardPermanentItemResponseModel> PermanentItems { get; set; }
        public List<RewardForumTitleResponseModel> ForumTitles { get; set; }
        public List<RewardFactionModel> Factions { get; set; }

        public Dictionary<int, int> PurchasesByGameId { get; set; }

        /// <summary>
        /// Recomputed on every read from the current property values, so it tracks changes made
        /// after construction.
        /// </summary>
        public bool IsPurchasableByPlayer => GetIsPurchasableByPlayer();

        /// <summary>
        /// Checks the day requirement first, then the purchase limit. Comparisons on nullable ints
        /// are false when either side is null, so a missing requirement, day count or maximum never
        /// blocks a purchase. For example, requiring 7 days with 3 elapsed returns false, while
        /// null versus 3 passes.
        /// </summary>
        public bool GetIsPurchasableByPlayer() {
            if (RequiredDaysAfterFirstServerJoin > CurrentDaysSinceFirstServerJoin ) 
                return false;

            // With NoLimit set, purchase counts are ignored entirely, whatever the availability
            // level.
            if (OfferAmountLimit != OfferAmountLimit.NoLimit ) {
                switch (OfferAvailabilityLevel) {
                    case OfferAvailabilityLevel.AccountLevel:
                        // Account level counts purchases across all games. For example, with
                        // MaxAmountOfPurchases 2 and TotalAmountOfPurchasesMade 2, the offer is no
                        // longer purchasable.
                        if (TotalAmountOfPurchasesMade >= MaxAmountOfPurchases)
                            return false;
                        break;
                    case OfferAvailabilityLevel.GameLevelStandard:
                    case OfferAvailabilityLevel.GameLevelTournament:
                    case OfferAvailabilityLevel.GameLevelPractise:
                    case OfferAvailabilityLevel.GameLevel:
                        // Game levels count only purchases in the game under consideration. With
                        // no game id, or no dictionary entry for it, nothing blocks.
                        // PurchasesByGameId must be non-null whenever a game id is set. For
                        // example, a max of 1 and an entry {5: 1} for game 5 returns false.
                        if (GameIdUnderConsideration.HasValue && 
                            PurchasesByGameId.TryGetValue(GameIdUnderConsideration.Value, out int purchases) &&
                            purchases >= MaxAmountOfPurchases)
                            return false;
                        break;

                    default:
                        // Any availability level not listed above fails loudly rather than being
                        // treated as purchasable.
                        throw new ArgumentOutOfRangeException($"Unknown {nameof(OfferAvailabilityLevel)}: {OfferAvailabilityLevel}");
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the purchase count that the limit is measured against, chosen the same way as in
        /// GetIsPurchasableByPlayer. Game levels yield 0 when no game is selected or the game has
        /// no entry. This does not check OfferAmountLimit, so it returns a count even for unlimited
        /// offers.
        /// </summary>
        public int GetLimitedPurchasesMade() {
            switch (OfferAvailabilityLevel) {
                case OfferAvailabilityLevel.AccountLevel:
                    return TotalAmountOfPurchasesMade;
                case OfferAvailabilityLevel.GameLevelStandard:
                case OfferAvailabilityLevel.GameLevelTournament:
                case OfferAvailabilityLevel.GameLevelPractise:
                case OfferAvailabilityLevel.GameLevel:
                    if (!GameIdUnderConsideration.HasValue)
                        return 0;
                    return PurchasesByGameId.TryGetValue(GameIdUnderConsideration.Value, out int purchases) ? purchases : 0;

                default: 
                    throw new ArgumentOutOfRangeException($"Unknown {nameof(OfferAvailabilityLevel)}: {OfferAvailabilityLevel}");
            }
        }
	}
}
