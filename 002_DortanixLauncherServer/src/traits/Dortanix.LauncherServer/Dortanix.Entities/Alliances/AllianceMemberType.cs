namespace Dortanix.Entities.Alliances
{
    /// <summary>
    /// No member is 0, so an unset value matches no name; values ascend from Member to Leader.
    /// </summary>
    public enum AllianceMemberType : short
    {
        /// <summary>
        /// A member of an alliance.
        /// </summary>
        Member = 100,

        /// <summary>
        /// A recruiter of an alliance.
        /// </summary>
        Recruiter = 500,

        /// <summary>
        /// A co-leader of an alliance.
        /// </summary>
        CoLeader = 900,

        /// <summary>
        /// The leader of an alliance.
        /// </summary>
        Leader = 1000,
    }
}
