using System.Collections.Generic;

namespace Dortanix.Commons.Board
{
    /// <summary>
    /// Answers what the galaxy map holds at a hex.
    /// </summary>
    public interface IMapService
    {
        int GetContentIDAt(HexIndex pos);
        MapHexModel GetHexInfoAt(HexIndex pos);
        MapSectorModel GetSectorAt(HexIndex pos);
        MapSectorModel GetSectorByID(int sectorID);
        int GetSectorIdAt(HexIndex pos);
        IEnumerable<MapHexModel> GetStarsInArea(IEnumerable<HexIndex> area);
        IReadOnlyCollection<MapHexModel> HexesWithSectorEffects { get; }
    }
}
