namespace Dortanix.Commons.Board.Galaxy
{
    /// <summary>
    /// A body of a system that carries a name of its own.
    /// </summary>
    public interface INamedBody
    {
    }
}
