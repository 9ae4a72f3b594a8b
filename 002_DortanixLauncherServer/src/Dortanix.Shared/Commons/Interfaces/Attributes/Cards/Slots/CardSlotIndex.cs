/*
 * Numbers the card slots of stations and fleets in spaced ranges: 0 to 5 for shared slots, 20 and
 * 21 for station character and rune slots, 25 and 26 for fleet ones, and module slots from 60 up.
 * Undefined is -1, so a default-initialized value is 0, which is Structure.
 */
namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public enum CardSlotIndex
    {
        Undefined = -1,

        // Station/ Fleet Cards
        Structure = 0,
        System = 1,
        Engineering = 2,
        Hardpoint = 3,
        Hull = 4,
        Utility = 5,

        // Station Card Slot
        StationCharacter = 20,
        StationRune = 21,

        // Fleet Card Slot
        FleetCharacter = 25,
        FleetRune = 26,

        // Station Module Card Slots
        StationModule_10001 = 10001,
        StationModule_10002 = 10002,
        StationModule_10003 = 10003,
        StationModule_10004 = 10004,
        StationModule_10005 = 10005,
        StationModule_10006 = 10006,
        StationModule_10101 = 10101,
        StationModule_10201 = 10201,
        StationModule_MissileBattery2 = 100012,
        StationModule_MiningOutpost4 = 100074,
        /// <summary>
        /// The name suffixes 7, 8 and 9 differ from the values 60, 70 and 80.
        /// </summary>
        StationModule_7 = 60,
        StationModule_8 = 70,
        StationModule_9 = 80,
        StationModule_GunshipBuilding = 90,
        StationModule_10301 = 10301
    }
}
