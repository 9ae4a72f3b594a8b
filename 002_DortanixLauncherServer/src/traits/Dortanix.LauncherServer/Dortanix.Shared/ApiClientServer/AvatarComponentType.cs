namespace Dortanix.Shared.ApiClientServer
{
    /// <summary>
    /// Values step by ten and are not flags, so a component has exactly one type.
    /// </summary>
    public enum AvatarComponentType
    {
        /// <summary>
        /// Unknown or unspecified avatar component type (not a valid value at all, exists for sanity check).
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Avatar background.
        /// </summary>
        Background = 10,

        /// <summary>
        /// Avatar portrait.
        /// </summary>
        Portrait = 20,

        /// <summary>
        /// Avatar portrait effect.
        /// </summary>
        PortraitEffect = 30,

        /// <summary>
        /// Special avatar type.
        /// </summary>
        Special = 40
    }
}
