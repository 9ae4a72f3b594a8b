/*
 * Identifies cards by explicit integer ids, grouped by comment into station, commander, supply,
 * premium, contract, accelerant, VIP and trader ranges. The ids are not sorted, so BuildR1 is 8007
 * while BuildR4 is 8000. Unknown is 0 and the default.
 */
using System;

namespace Dortanix.Shared.Commons.GamePieces.Cards
{
    public enum CardId
    {
        Unknown = 0,

        // Station Cards
        StationAnalemma = 9000,

        StationPurityCrux = 2058,

        StationMplEnvoy = 7004,
        /// <summary>
        /// These are Obsolete with error set to false, so code using them still compiles but warns
        /// at each use.
        /// </summary>
        [Obsolete("No longer supported", false)]
        StationXaocEliteTeam = 6004,

        // Commander Cards
        CommanderOverhaul = 8500,

        // Supply Deal Cards
        [Obsolete("No longer supported", false)]
        MplSupplyDeal = 8502,
        [Obsolete("No longer supported", false)]
        TianchaoSupplyDeal = 8503,
        [Obsolete("No longer supported", false)]
        XaocSupplyDeal = 8504,

        // Premium Cards
        PremiumPermit1 = 8510,
        PremiumPermit2 = 8511,
        PremiumPermit3 = 8512,
        
        //Special
        CleanSlate = 8520,
        
        // Supply Contracts
        BasicSupplyContract = 8550,
        AdvancedSupplyContract = 8551,

        // Policy Research Accelerant Cards
        PolicyResearchAccelerantCard1 = 8600,
        PolicyResearchAccelerantCard2 = 8601,
        PolicyResearchAccelerantCard3 = 8602,
        PolicyResearchAccelerantCard4 = 8603,
        PolicyResearchAccelerantCard5 = 8604,

        CardWilliamChattle = 2091,
        CardWillardSGamish = 2090,
        CardWitherCrux = 2051,
        CardPurityCrux = 2052,
        CardCrescentCrux = 2053,
        CardSpinalCrux = 2054,

        // VIP
        BuildR1 = 8007,
        BuildR2 = 8005,
        BuildR3 = 8006,
        BuildR4 = 8000,
        BuildR5 = 8001,
        BuildR6 = 8002,
        BuildR7 = 8003,

        // Traders
        Trader1 = 7000,
        Trader2 = 7001,
        Trader3 = 7002,
        Trader4 = 7003,
        /// <summary>
        /// Trader5 and StationMplEnvoy both equal 7004, so they compare equal and a stored 7004
        /// cannot tell them apart.
        /// </summary>
        Trader5 = 7004,
    }
}
