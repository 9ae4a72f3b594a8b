namespace Dortanix.Commons.Board
{
    /// <summary>
    /// The size of a hex content.
    /// </summary>
    public enum ContentSize
    {
    }
}
