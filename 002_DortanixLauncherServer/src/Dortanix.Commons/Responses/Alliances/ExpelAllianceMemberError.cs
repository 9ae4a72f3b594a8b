namespace Dortanix.Shared.Responses.Alliances
{
    /// <summary>
    /// Expel alliance member error.
    /// </summary>
    public enum ExpelAllianceMemberError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Empire expelling not found.
        /// </summary>
        EmpireExpellingNotFound,
        /// <summary>
        /// Empire expelling has no alliance identifier.
        /// </summary>
        EmpireExpellingHasNoAllianceId,
        /// <summary>
        /// Alliance not found.
        /// </summary>
        AllianceNotFound,
        /// <summary>
        /// Alliance does not have empire expelling as member.
        /// </summary>
        AllianceDoesNotHaveEmpireExpellingAsMember,
        /// <summary>
        /// Empire that is expelling does not have permission to expel members.
        /// </summary>
        EmpireExpellingDoesNotHavePermissionToExpelMembers,
        /// <summary>
        /// Empire to expel not found.
        /// </summary>
        EmpireToExpelNotFound,
        /// <summary>
        /// Empire to expel is a member of different alliance id.
        /// </summary>
        EmpireToExpelHasDifferentAllianceId,
        /// <summary>
        /// Alliance does not have empire to expel as alliance member.
        /// </summary>
        AllianceDoesNotHaveEmpireToExpelAsAllianceMember,
        /// <summary>
        /// Empire to expel is the alliance leader.
        /// </summary>
        EmpireToExpelIsTheAllianceLeader,
        /// <summary>
        /// Alliance modifications are not allowed.
        /// </summary>
        AllianceModificationsAreNotAllowed
    }
}
