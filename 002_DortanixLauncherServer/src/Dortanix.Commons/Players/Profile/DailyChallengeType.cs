namespace Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// Daily challenge type.
    /// </summary>
    public enum DailyChallengeType : byte
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Active.
        /// </summary>
        Active = 1,
        /// <summary>
        /// Additional.
        /// </summary>
        Additional = 2
    }
}
