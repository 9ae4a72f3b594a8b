namespace Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// Progression reward type.
    /// </summary>
    public enum ProgressionRewardType
    {
        /// <summary>
        /// A very easy-to-perform motivation reward.
        /// </summary>
        Beginner,
        /// <summary>
        /// A modestly demanding motivation reward.
        /// </summary>
        Intermediate,
        /// <summary>
        /// A rather demanding motivation reward.
        /// </summary>
        Expert,
        /// <summary>
        /// Unknown motivation reward.
        /// </summary>
        Unknown
    }
}
