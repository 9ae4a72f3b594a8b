namespace Dortanix.Commons.Board
{
    /// <summary>
    /// The resources a hex content can be harvested for.
    /// </summary>
    [System.Flags]
    public enum ContentResourceType
    {
        None = 0,
        Metals = 1,
        Gas = 2,
        Crystals = 4,
        Ice = 8,
    }
}
