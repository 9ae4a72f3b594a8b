namespace Dortanix.Shared.Universal.Models.Response
{
    /// <summary>
    /// For determining identity and type of a score category.
    /// </summary>
    public enum ScoreCategoryType
    {
        /// <summary>
        /// Empire.
        /// </summary>
        Empire,
        /// <summary>
        /// Alliance.
        /// </summary>
        Alliance,
        /// <summary>
        /// Sector.
        /// </summary>
        Sector
    }
}
