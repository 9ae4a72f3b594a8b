namespace Dortanix.Commons.Board
{
    /// <summary>
    /// What fills a hex of the map.
    /// </summary>
    public enum ContentType
    {
        None = 0,
        Void = 1,
        Star = 2,
        Planet = 3,
        Moon = 4,
        Resource = 5,
        Phenomena = 6,
        PlayerSpawn = 7,
        NPCStation = 8,
        NONE = None,
    }
}
