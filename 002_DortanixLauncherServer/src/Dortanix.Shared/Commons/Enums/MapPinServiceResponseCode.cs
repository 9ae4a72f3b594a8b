/*
 * Outcome codes for map pin operations, with explicit values 0 to 18, where Unknown is 0 and Ok is
 * 1. The codes split by pin type (private, public and alliance) and cover per-type caps, occupied
 * positions, and the ownership or alliance-permission checks for removing and editing pins.
 */
namespace Dortanix.Shared.Commons
{
    public enum MapPinServiceResponseCode
    {
        Unknown = 00,
        Ok = 01,
        Failure = 02,
        EmpireNotFound = 03,
        InvalidTitle = 04,
        InvalidDescription = 05,
        AllianceNotFound = 06,
        NeedAlliancePermission = 07,
        MapPinNotFound = 08,
        NeedOwnershipOfPinToRemove = 09,
        CannotPlaceMorePrivateMapPins = 10,
        PositionAlreadyHasPrivatePin = 11,
        CannotPlaceMorePublicMapPins = 12,
        PositionAlreadyHasPublicPin = 13,
        PositionAlreadyHasAlliancePin = 14,
        CannotPlaceMoreAllianceMapPins = 15,
        NeedAlliancePermissionToRemove = 16,
        NeedOwnershipOfPinToEdit = 17,
        NeedAlliancePermissionToEdit = 18

    }
}
