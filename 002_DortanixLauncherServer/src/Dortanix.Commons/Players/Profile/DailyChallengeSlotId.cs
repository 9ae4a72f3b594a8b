namespace Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// Identifies the slot a daily challenge occupies.
    /// </summary>
    public enum DailyChallengeSlotId : byte
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// The first slot.
        /// </summary>
        First = 1,
        /// <summary>
        /// The second slot.
        /// </summary>
        Second = 2,
        /// <summary>
        /// The third slot.
        /// </summary>
        Third = 3,
        /// <summary>
        /// The fourth slot.
        /// </summary>
        Fourth = 4
    }
}
