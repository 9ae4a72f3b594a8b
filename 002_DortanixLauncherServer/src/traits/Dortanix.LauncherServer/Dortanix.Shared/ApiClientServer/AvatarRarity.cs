namespace Dortanix.Shared.ApiClientServer
{
    /// <summary>
    /// Rarity of a particular avatar component.
    /// </summary>
    public enum AvatarRarity
    {
        /// <summary>
        /// Common avatar components.
        /// </summary>
        Common = 0,

        /// <summary>
        /// Rare avatar components.
        /// </summary>
        Rare = 1,

        /// <summary>
        /// Epic avatar components.
        /// </summary>
        Epic = 2,

        /// <summary>
        /// Legendary avatar components.
        /// </summary>
        Legendary = 3
    }
}
