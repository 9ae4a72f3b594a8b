namespace Dortanix.Shared.Responses.Alliances
{
    /// <summary>
    /// Leave alliance error.
    /// </summary>
    public enum LeaveAllianceError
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
        /// Empire has no alliance identifier.
        /// </summary>
        EmpireHasNoAllianceId,
        /// <summary>
        /// Alliance not found.
        /// </summary>
        AllianceNotFound,
        /// <summary>
        /// Alliance does not have empire as member.
        /// </summary>
        AllianceDoesNotHaveEmpireAsMember,
        /// <summary>
        /// Alliance modifications are not allowed.
        /// </summary>
        AllianceModificationsAreNotAllowed
    }
}
