namespace Dortanix.Commons.Board.Galaxy
{
    /// <summary>
    /// The role of a system on the galaxy map.
    /// </summary>
    public enum SystemType : int
    {
        StartingSystem = 0,
    }
}
