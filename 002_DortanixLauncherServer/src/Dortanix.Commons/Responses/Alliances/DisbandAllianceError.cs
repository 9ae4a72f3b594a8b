namespace Dortanix.Shared.Responses.Alliances
{
    /// <summary>
    /// Disband alliance error.
    /// </summary>
    public enum DisbandAllianceError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Empire not found.
        /// </summary>
        EmpireNotFound,
        /// <summary>
        /// Alliance not found.
        /// </summary>
        AllianceNotFound,
        /// <summary>
        /// Alliance modifications are not allowed.
        /// </summary>
        AllianceModificationsAreNotAllowed,
        /// <summary>
        /// Empire has no alliance identifier.
        /// </summary>
        EmpireHasNoAllianceId,
        /// <summary>
        /// Alliance does not have empire as member.
        /// </summary>
        AllianceDoesNotHaveEmpireAsMember,
        /// <summary>
        /// Empire is not the alliance leader.
        /// </summary>
        EmpireIsNotTheAllianceLeader
    }
}
