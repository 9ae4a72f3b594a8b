namespace Dortanix.Shared.Universal
{
    /// <summary>
    /// Ranking value update type.
    /// </summary>
    public enum RankingValueUpdateType : byte
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Absolute.
        /// </summary>
        Absolute,
        /// <summary>
        /// Delta.
        /// </summary>
        Delta,
        /// <summary>
        /// Max.
        /// </summary>
        Max
    }
}
