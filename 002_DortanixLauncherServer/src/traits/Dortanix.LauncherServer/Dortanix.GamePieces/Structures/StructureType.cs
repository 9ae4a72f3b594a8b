/*
 * Byte-backed structure types; values 1 to 14 match OutpostType's numbers for the same names, 15
 * to 20 follow them, and station kinds start at 128.
 */
namespace Dortanix.GamePieces.Structures
{
    public enum StructureType : byte
    {
        None = 0,

        MissileBattery = 1,

        TradingPort = 2,

        LogisticsHub = 3,

        Scanner = 4,

        CommerceHub = 5,

        Stargate = 6,

        MiningFacility = 7,

        SupplyDepot = 8,
        
        MiningColony = 9,

        HeavyShipAssembly = 10,

        Fortress = 11,

        HabitationDome = 12,

        CapitalShipAssembly = 13,

        Unknown = 14,

        Outpost = 15,

        Metallopole = 16,

        Blackholium = 17,

        Billitonite = 18,

        Dantarion = 19,

        Codexis = 20,

        /// <summary>
        /// Station kinds begin at 128, the high bit of a byte, which keeps them apart from the
        /// lower structure values.
        /// </summary>
        StationVersion0 = 128,

        StationVersion1 = 129,

        StationVersion2 = 130,

        StationVersion3 = 131,

        StationHurried = 132,

       AllianceStation = 133,

       SuperStructure = 134,

       Station = 135,
    }
}
