namespace Dortanix.Shared.Commons.LoginRewards
{
    /// <summary>
    /// Login reward type.
    /// </summary>
    public enum LoginRewardType
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Free.
        /// </summary>
        Free,
        /// <summary>
        /// Premium.
        /// </summary>
        Premium
    }
}
