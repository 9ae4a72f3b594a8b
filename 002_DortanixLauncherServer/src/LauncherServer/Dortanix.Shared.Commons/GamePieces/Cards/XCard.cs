/*
 * Sorts card ids by what a global-inventory claim does with them and which ones may be moved to
 * the global inventory. At type load, the static constructor runs the transferability check over
 * every CardId value and caches the matches in a set.
 */
using System;
using Dortanix.Commons;

namespace Dortanix.Shared.Commons.GamePieces.Cards
{
    public static class XCardId
    {
        public static CardGlobalInventoryActionType GetGlobalInventoryAction(this CardId cardId)
        {
            switch (cardId)
            {
                case CardId.BasicSupplyContract:
                case CardId.AdvancedSupplyContract:
                    return CardGlobalInventoryActionType.UnlockSupplyContract;
                case CardId.PolicyResearchAccelerantCard1:
                case CardId.PolicyResearchAccelerantCard2:
                case CardId.PolicyResearchAccelerantCard3:
                case CardId.PolicyResearchAccelerantCard4:
                    // PolicyResearchAccelerantCard5 has no case here, so it takes the default
                    // ClaimToLocalInventory action.
                    return CardGlobalInventoryActionType.AcceleratePolicyResearch;
                case CardId.PremiumPermit1:
                case CardId.PremiumPermit2:
                case CardId.PremiumPermit3:
                    return CardGlobalInventoryActionType.GivePremiumAccountTime;
                default:
                    // Any card not listed above, including Unknown, is claimed to the local
                    // inventory.
                    return CardGlobalInventoryActionType.ClaimToLocalInventory;
            }
        }

        /// <summary>
        /// True only for the two supply contracts and the three premium permits.
        /// </summary>
        public static bool IsTransferrableToGlobalInventory(this CardId cardId)
        {
            switch (cardId)
            {
                case CardId.BasicSupplyContract:
                case CardId.AdvancedSupplyContract:
                case CardId.PremiumPermit1:
                case CardId.PremiumPermit2:
                case CardId.PremiumPermit3:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Filled once by the static constructor; after that it holds the same ids that
        /// IsTransferrableToGlobalInventory accepts.
        /// </summary>
        public static System.Collections.Generic.ISet<CardId> CardIdsTransferrableToGlobalInventory = new System.Collections.Generic.HashSet<CardId>();

        static XCardId()
        {
            // Enum.GetValues returns every declared member, so a card added to the enum is checked
            // here without further changes.
            var cardIdTypes = (CardId[])Enum.GetValues(typeof(CardId));
            foreach (var cardId in cardIdTypes)
            {
                if (cardId.IsTransferrableToGlobalInventory())
                    CardIdsTransferrableToGlobalInventory.Add(cardId);
            }
        }
    }

    
}
