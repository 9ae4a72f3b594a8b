/*
 * Station service outcomes: None is 0, Success is 1, codes prefixed Warn run 2 to 5 and codes
 * prefixed Err run 6 to 8.
 */
namespace Dortanix.Shared.Commons
{
    public enum StationServiceResultCode
    {
        None = 0,
        Success = 1,
        WarnUnableToRenameMuted = 2,
        WarnPlayerNotOwnerOfStation = 3,
        WarnInvalidStationName = 4,
        WarnPlayerDoesNotHavePermission = 5,
        ErrPlayerNotFound = 6,
        ErrEmpireNotFound = 7,
        ErrStationNotFound = 8
    }
}
