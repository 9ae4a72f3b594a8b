/*
 * Byte-backed outpost types whose explicit values match the numbers StructureType gives the same
 * names.
 */
using System;

namespace Dortanix.Entities.Outposts
{
    /// <summary>
    /// Outpost types.
    /// </summary>
    public enum OutpostType : byte
    {
        /// <summary>
        /// Unknown is 14, not zero, so a default zero OutpostType matches no named member.
        /// </summary>
        Unknown = 14,
        MissileBattery = 1,
        TradingPort = 2,
        LogisticsHub = 3,
        Scanner = 4,
        CommerceHub = 5,
        Stargate = 6,
        MiningFacility = 7,

        [Obsolete("No longer in-game")] SupplyDepot = 8,
        MiningColony = 9,
        HeavyShipAssembly = 10,
        Fortress = 11,
        CapitalShipAssembly = 13,
        HabitationDome = 12
    }
}
