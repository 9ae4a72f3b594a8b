namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// The outcome of a building construction check: Valid, or why it may not be built.
    /// </summary>
    public enum ConstructionValidity
    {
        Valid = 0,
        InvalidTypeId = 1,
        InvalidSlot = 2,
        SlotRequirementsNotMet = 3,
        BuildingRequirementsNotFulfilled = 4,
        BuildingAlreadyExistsOnStation = 5,
        BuildingAlreadyExistsOnAnotherStation = 6,
        BuildingIsBeingUpgraded = 7,
        BuildingIsBeingDowngraded = 8,
        BuildingIsOrWillBeMaxLevel = 9,
        BuildingCannotBeDowngradedFurther = 10,
        StationLevelNotHighEnough = 11,
        NotEnoughStrategicHexes = 12,
        ConstructionQueueIsFull = 13,
    }
}
