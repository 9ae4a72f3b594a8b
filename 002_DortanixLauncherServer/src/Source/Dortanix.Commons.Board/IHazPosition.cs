namespace Dortanix.Commons.Board
{
    /// <summary>
    /// Something that stands at a hex of the map.
    /// </summary>
    public interface IHazPosition
    {
        HexIndex Position { get; }
    }
}
