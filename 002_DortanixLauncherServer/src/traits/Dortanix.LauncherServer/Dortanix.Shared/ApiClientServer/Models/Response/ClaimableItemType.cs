/*
 * Claimable item kinds with explicit, scattered values grouped by family: packages, caches,
 * accelerant cards, named cards, credits, unit types, permits, prestige caches, build and trader
 * bundles, and supply items. Members are not declared in numeric order, so check every existing
 * number before adding a value to avoid a clash.
 */
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public enum ClaimableItemType
    {
        /// <summary>
        /// This value represent a problem on the back-end, and should never be read into the program logic, or displayed on client.
        /// </summary>
        Unknown = 0,

        Nothing = 1,

        StarterPackage = 2,

        CarePackage = 3,

        /// <summary>
        /// Obsolete with error set to false, so using these members compiles with a warning rather
        /// than failing.
        /// </summary>
        [Obsolete("Phasing this out", false)]
        CommissionPackage = 4,

        [Obsolete("Phasing this out", false)]
        EsaPermit = 5,

        CommanderOverhaul = 6,

        [Obsolete("Phasing this out", false)]
        Mercenary = 7,

        [Obsolete("Phasing this out", false)]
        XaocSupply = 8,

        [Obsolete("Phasing this out", false)]
        TianchaoSupply = 9,

        [Obsolete("Phasing this out", false)]
        MplSupply = 10,

        RankedRewardCache = 15,

        SpecialCache = 16,

        PremiumCache = 17,

        PolicyResearchAccelerantCard1 = 18,

        PolicyResearchAccelerantCard2 = 19,

        PolicyResearchAccelerantCard3 = 20,

        PolicyResearchAccelerantCard4 = 21,

        PolicyResearchAccelerantCard5 = 8604,

        CardWilliamChattle = 12091,

        CardWillardSGamish = 12090,

        CardWitherCrux = 12501,

        CardPurityCrux = 12502,

        CardCrescentCrux = 12503,

        CardSpinalCrux = 12504,

        Credits = 2300,

        /// <summary>
        /// Unit type items run from 2500 to 2550 in steps of five.
        /// </summary>
        UnitTypeLightAssault = 2500,

        UnitTypeLightDefense = 2505,

        UnitTypeHeavyAssault = 2510,

        UnitTypeHeavyDefense = 2515,

        UnitTypeDreadnought = 2520,

        UnitTypeCarrier = 2525,

        UnitTypeBomber = 2530,

        UnitTypeTroopCarrier = 2535,

        UnitTypeIndustrial = 2540,

        UnitTypeScout = 2545,

        UnitTypeHeavyScout = 2550,

        PremiumPermit1 = 30,

        PremiumPermit2 = 31,

        PremiumPermit3 = 32,

        /// <summary>
        /// Prestige caches step by ten from 110 to 160.
        /// </summary>
        PrestigeCache1 = 110,

        PrestigeCache2 = 120,

        PrestigeCache3 = 130,

        PrestigeCache4 = 140,

        PrestigeCache5 = 150,

        PrestigeCache6 = 160,

        /// <summary>
        /// CleanSlate at 210 is followed by BuildR1 to BuildR7 at 211 to 217 and Trader1 to Trader5
        /// at 218 to 222.
        /// </summary>
        CleanSlate = 210,

        BuildR1 = 211,

        BuildR2 = 212,

        BuildR3 = 213,

        BuildR4 = 214,

        BuildR5 = 215,

        BuildR6 = 216,
        
        BuildR7 = 217,

        Trader1 = 218,

        Trader2 = 219,

        Trader3 = 220,

        Trader4 = 221,

        Trader5 = 222,

        SupplyCacheBasic = 1001,

        SupplyCacheAdvanced = 1002,

        /// <summary>
        /// Each initial reward below equals its unlocker's value plus 2000: 22 pairs with 2022 and
        /// 23 with 2023.
        /// </summary>
        SupplyContractBasicUnlocker = 22,

        SupplyContractAdvancedUnlocker = 23,

        SupplyContractBasicInitialReward = 2022,

        SupplyContractAdvancedInitialReward = 2023,

        UserNameChangeToken = 2200
    }
}
