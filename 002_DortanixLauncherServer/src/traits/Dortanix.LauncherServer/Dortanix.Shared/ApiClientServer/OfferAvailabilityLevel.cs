/*
 * Offer availability as bit flags; GameLevel, value 14, combines the three game-level flags but
 * not AccountLevel.
 */
using System;

namespace Dortanix.Shared.ApiClientServer
{
    [Flags]
    public enum OfferAvailabilityLevel
    {
        Unknown = 0,
        AccountLevel = 1,
        GameLevelStandard = 2,
        GameLevelTournament = 4,
        GameLevelPractise = 8,

        GameLevel = GameLevelStandard | GameLevelTournament | GameLevelPractise,
    }
}
