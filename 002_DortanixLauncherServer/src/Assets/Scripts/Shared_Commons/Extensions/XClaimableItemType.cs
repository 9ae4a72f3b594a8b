/*
 * Classifies claimable item types and converts them to and from card ids and unit types. Some Is*
 * predicates are explicit switch lists. IsCard and IsUnitType are built on the converters and
 * count any result other than Unknown as a match. ToCardId and ToClaimableItemType are separate
 * mirror switches, so a new card-backed item has to be added to both. Any value left out of a
 * switch falls through to the Unknown member of the target enum instead of throwing.
 */
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons.GamePieces.Cards;

namespace Dortanix.Shared.Commons.Extensions
{
    public static class XClaimableItemType
    {
        /// <summary>
        /// Returns true only for PrestigeCache1 through PrestigeCache5; every other value,
        /// PrestigeCache6 included, reaches the final return false.
        /// </summary>
        public static bool IsCache(this ClaimableItemType claimableItemType)
        {
            switch (claimableItemType)
            {
                case ClaimableItemType.PrestigeCache1:
                case ClaimableItemType.PrestigeCache2:
                case ClaimableItemType.PrestigeCache3:
                case ClaimableItemType.PrestigeCache4:
                case ClaimableItemType.PrestigeCache5:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same list as IsCache plus PrestigeCache6, so for PrestigeCache6 this returns
        /// true while IsCache returns false.
        /// </summary>
        public static bool IsCreditsCache(this ClaimableItemType claimableItemType)
        {
            switch (claimableItemType)
            {
                case ClaimableItemType.PrestigeCache1:
                case ClaimableItemType.PrestigeCache2:
                case ClaimableItemType.PrestigeCache3:
                case ClaimableItemType.PrestigeCache4:
                case ClaimableItemType.PrestigeCache5:
                case ClaimableItemType.PrestigeCache6:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A single equality check; no other item type counts as credits here.
        /// </summary>
        public static bool IsCredits(this ClaimableItemType claimableItemType) => claimableItemType == ClaimableItemType.Credits;
        /// <summary>
        /// Built on ToCardId, so an item counts as a card exactly when it has a case in that
        /// switch; adding a case there changes this answer as well.
        /// </summary>
        public static bool IsCard(this ClaimableItemType claimableItemType) => claimableItemType.ToCardId() != CardId.Unknown;
        /// <summary>
        /// Built the same way on ToUnitType, so only the UnitType* members listed there return
        /// true.
        /// </summary>
        public static bool IsUnitType(this ClaimableItemType claimableItemType) => claimableItemType.ToUnitType() != UnitType.Unknown;

        /// <summary>
        /// Maps an item type to the card it grants. Most cases keep the same member name, but some
        /// do not: SupplyContractAdvancedUnlocker becomes AdvancedSupplyContract, and
        /// SupplyContractBasicUnlocker becomes BasicSupplyContract.
        /// </summary>
        public static CardId ToCardId(this ClaimableItemType claimableItemType)
        {
            switch (claimableItemType)
            {
                case ClaimableItemType.CommanderOverhaul:
                    return CardId.CommanderOverhaul;
                case ClaimableItemType.PolicyResearchAccelerantCard1:
                    return CardId.PolicyResearchAccelerantCard1;
                case ClaimableItemType.PolicyResearchAccelerantCard2:
                    return CardId.PolicyResearchAccelerantCard2;
                case ClaimableItemType.PolicyResearchAccelerantCard3:
                    return CardId.PolicyResearchAccelerantCard3;
                case ClaimableItemType.PolicyResearchAccelerantCard4:
                    return CardId.PolicyResearchAccelerantCard4;
                case ClaimableItemType.PolicyResearchAccelerantCard5:
                    return CardId.PolicyResearchAccelerantCard5;
                case ClaimableItemType.PremiumPermit1:
                    return CardId.PremiumPermit1;
                case ClaimableItemType.PremiumPermit2:
                    return CardId.PremiumPermit2;
                case ClaimableItemType.PremiumPermit3:
                    return CardId.PremiumPermit3;
                case ClaimableItemType.SupplyContractAdvancedUnlocker:
                    return CardId.AdvancedSupplyContract;
                case ClaimableItemType.SupplyContractBasicUnlocker:
                    return CardId.BasicSupplyContract;
                case ClaimableItemType.CleanSlate:
                    return CardId.CleanSlate;
                case ClaimableItemType.BuildR1:
                    return CardId.BuildR1;
                case ClaimableItemType.BuildR2:
                    return CardId.BuildR2;
                case ClaimableItemType.BuildR3:
                    return CardId.BuildR3;
                case ClaimableItemType.BuildR4:
                    return CardId.BuildR4;
                case ClaimableItemType.BuildR5:
                    return CardId.BuildR5;
                case ClaimableItemType.BuildR6:
                    return CardId.BuildR6;
                case ClaimableItemType.BuildR7:
                    return CardId.BuildR7;
                case ClaimableItemType.Trader1:
                    return CardId.Trader1;
                case ClaimableItemType.Trader2:
                    return CardId.Trader2;
                case ClaimableItemType.Trader3:
                    return CardId.Trader3;
                case ClaimableItemType.Trader4:
                    return CardId.Trader4;
                // Trader5 maps to StationMplEnvoy, not to a Trader-named card; ToClaimableItemType
                // reverses this same pairing.
                case ClaimableItemType.Trader5:
                    return CardId.StationMplEnvoy;
                // The Card* items from here down have no case in ToClaimableItemType. For example,
                // CardSpinalCrux converts to a card id, but that card id converts back to
                // ClaimableItemType.Unknown.
                case ClaimableItemType.CardSpinalCrux:
                    return CardId.CardSpinalCrux;
                case ClaimableItemType.CardCrescentCrux:
                    return CardId.CardCrescentCrux;
                case ClaimableItemType.CardPurityCrux:
                    return CardId.CardPurityCrux;
                case ClaimableItemType.CardWillardSGamish:
                    return CardId.CardWillardSGamish;
                case ClaimableItemType.CardWilliamChattle:
                    return CardId.CardWilliamChattle;
                case ClaimableItemType.CardWitherCrux:
                    return CardId.CardWitherCrux;
            }
            // Any unlisted item type, including caches, credits and unit types, gives
            // CardId.Unknown, which IsCard reads as false.
            return CardId.Unknown;
        }

        /// <summary>
        /// Reverses ToCardId for the cards that have a claimable counterpart and undoes the renamed
        /// pairs; for example, AdvancedSupplyContract gives SupplyContractAdvancedUnlocker.
        /// </summary>
        public static ClaimableItemType ToClaimableItemType(this CardId cardId)
        {
            switch (cardId)
            {
                case CardId.CommanderOverhaul:
                    return ClaimableItemType.CommanderOverhaul;
                case CardId.PolicyResearchAccelerantCard1:
                    return ClaimableItemType.PolicyResearchAccelerantCard1;
                case CardId.PolicyResearchAccelerantCard2:
                    return ClaimableItemType.PolicyResearchAccelerantCard2;
                case CardId.PolicyResearchAccelerantCard3:
                    return ClaimableItemType.PolicyResearchAccelerantCard3;
                case CardId.PolicyResearchAccelerantCard4:
                    return ClaimableItemType.PolicyResearchAccelerantCard4;
                case CardId.PolicyResearchAccelerantCard5:
                    return ClaimableItemType.PolicyResearchAccelerantCard5;
                case CardId.PremiumPermit1:
                    return ClaimableItemType.PremiumPermit1;
                case CardId.PremiumPermit2:
                    return ClaimableItemType.PremiumPermit2;
                case CardId.PremiumPermit3:
                    return ClaimableItemType.PremiumPermit3;
                case CardId.AdvancedSupplyContract:
                    return ClaimableItemType.SupplyContractAdvancedUnlocker;
                case CardId.BasicSupplyContract:
                    return ClaimableItemType.SupplyContractBasicUnlocker;
                case CardId.CleanSlate:
                    return ClaimableItemType.CleanSlate;
                case CardId.BuildR1:
                    return ClaimableItemType.BuildR1;
                case CardId.BuildR2:
                    return ClaimableItemType.BuildR2;
                case CardId.BuildR3:
                    return ClaimableItemType.BuildR3;
                case CardId.BuildR4:
                    return ClaimableItemType.BuildR4;
                case CardId.BuildR5:
                    return ClaimableItemType.BuildR5;
                case CardId.BuildR6:
                    return ClaimableItemType.BuildR6;
                case CardId.BuildR7:
                    return ClaimableItemType.BuildR7;
                case CardId.Trader1:
                    return ClaimableItemType.Trader1;
                case CardId.Trader2:
                    return ClaimableItemType.Trader2;
                case CardId.Trader3:
                    return ClaimableItemType.Trader3;
                case CardId.Trader4:
                    return ClaimableItemType.Trader4;
                case CardId.StationMplEnvoy:
                    return ClaimableItemType.Trader5;
            }
            // Any card without a case, such as the Card* cards, returns ClaimableItemType.Unknown.
            return ClaimableItemType.Unknown;
        }

        /// <summary>
        /// Maps each UnitType* item to the unit type with the same suffix, for example
        /// UnitTypeHeavyScout to UnitType.HeavyScout.
        /// </summary>
        public static UnitType ToUnitType(this ClaimableItemType claimableItemType)
        {
            switch (claimableItemType)
            {
                case ClaimableItemType.UnitTypeBomber:
                    return UnitType.Bomber;
                case ClaimableItemType.UnitTypeCarrier:
                    return UnitType.Carrier;
                case ClaimableItemType.UnitTypeDreadnought:
                    return UnitType.Dreadnought;
                case ClaimableItemType.UnitTypeHeavyAssault:
                    return UnitType.HeavyAssault;
                case ClaimableItemType.UnitTypeHeavyDefense:
                    return UnitType.HeavyDefense;
                case ClaimableItemType.UnitTypeHeavyScout:
                    return UnitType.HeavyScout;
                case ClaimableItemType.UnitTypeIndustrial:
                    return UnitType.Industrial;
                case ClaimableItemType.UnitTypeLightAssault:
                    return UnitType.LightAssault;
                case ClaimableItemType.UnitTypeLightDefense:
                    return UnitType.LightDefense;
                case ClaimableItemType.UnitTypeScout:
                    return UnitType.Scout;
                case ClaimableItemType.UnitTypeTroopCarrier:
                    return UnitType.TroopCarrier;
            }
            // Everything else returns UnitType.Unknown, which IsUnitType reads as false; this
            // class has no conversion back from UnitType.
            return UnitType.Unknown;
        }
    }
}
