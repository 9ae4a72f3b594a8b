namespace Dortanix.Commons.Events
{
    /// <summary>
    /// Whether a building request raises or lowers the building's level.
    /// </summary>
    public enum ConstructionType : byte
    {
        Construction = 0,
        Upgrade = 1,
        Downgrade = 2,
    }
}
