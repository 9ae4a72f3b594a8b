namespace Dortanix.GamePieces.Structures
{
    /// <summary>
    /// A structure that harvests the hexes around it.
    /// </summary>
    public interface IHarvester
    {
    }
}
