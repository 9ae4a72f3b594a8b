namespace Dortanix.Shared.Responses.Alliances
{
    /// <summary>
    /// Set alliance member role error.
    /// </summary>
    public enum SetAllianceMemberRoleError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Empire requesting not found.
        /// </summary>
        EmpireRequestingNotFound,
        /// <summary>
        /// Empire requesting has no alliance identifier.
        /// </summary>
        EmpireRequestingHasNoAllianceId,
        /// <summary>
        /// Alliance not found.
        /// </summary>
        AllianceNotFound,
        /// <summary>
        /// Empire requesting does not have permission to manage roles.
        /// </summary>
        EmpireRequestingDoesNotHavePermissionToManageRoles,
        /// <summary>
        /// Empire to assign role to is not in alliance.
        /// </summary>
        EmpireToAssignRoleToIsNotInAlliance,
        /// <summary>
        /// Empire being assigned role is the alliance leader.
        /// </summary>
        EmpireBeingAssignedRoleIsTheAllianceLeader,
        /// <summary>
        /// Role being assigned is the leader role.
        /// </summary>
        RoleBeingAssignedIsTheLeaderRole,
        /// <summary>
        /// Role is undefined.
        /// </summary>
        RoleIsUndefined
    }
}
