namespace Dortanix.GameEvents
{
    /// <summary>
    /// Represents the types of rewards that a GameEvent can give. 
    /// </summary>
    public enum GameEventRewardType : byte
    {
        /// <summary>
        /// Value 0, so an unset reward type reads as None.
        /// </summary>
        None,
        Resource,
        ResourceRange,
        Cache,
        Experience,
    }
}
