namespace Dortanix.Commons.Board.Galaxy
{
    /// <summary>
    /// A galaxy map.
    /// </summary>
    public interface IMap
    {
    }
}
