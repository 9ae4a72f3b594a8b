namespace Dortanix.Shared.Responses.Alliances
{
    /// <summary>
    /// Set alliance leader error.
    /// </summary>
    public enum SetAllianceLeaderError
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
        /// Empire requesting is not the alliance leader.
        /// </summary>
        EmpireRequestingIsNotTheAllianceLeader,
        /// <summary>
        /// Empire to set as leader is not in alliance.
        /// </summary>
        EmpireToSetAsLeaderIsNotInAlliance,
        /// <summary>
        /// Leader role not found.
        /// </summary>
        LeaderRoleNotFound,
        /// <summary>
        /// Default role not found.
        /// </summary>
        DefaultRoleNotFound
    }
}
