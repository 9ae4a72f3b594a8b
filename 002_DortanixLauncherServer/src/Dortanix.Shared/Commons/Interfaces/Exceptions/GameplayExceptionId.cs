namespace Dortanix.Shared.Commons.Exceptions
{
    /// <summary>
    /// Implicit values: Unspecified is 0 and the rest count up, so inserting a member shifts every
    /// later id.
    /// </summary>
    public enum GameplayExceptionId
    {
        /// <summary>
        /// Thrown when an unspecified scenario occurs. You shouldn't see this ErrorCode.
        /// </summary>
        Unspecified,

        //Alliances
        /// <summary>
        /// This might be remove in the future as the Alliance Max member count will increase over time.
        /// </summary>
        AllianceFull,
        AlliancePlayerIsAlreadyMember,

        AlliancePlayerReferenceInvalid,
        AllianceReferenceInvalid,
        AlliancePlayerAlreadyInvited,

        StationNoCurrentConstruction,
        StationConstructionCantBeRushedYet,

        CardSlotInvalid,
        CardSlotOccupied,
    }
}
