/*
 * Station lookup: all stations, those ruled by an empire, one by id, or the one at a hex.
 */
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using System.Collections.Generic;

namespace Dortanix.GamePieces.Structures
{
    public interface IStationHandler
    {
        IEnumerable<AStation> GetStations();

        IEnumerable<AStation> GetRuledBy(int empireId);

        AStation GetStation(int id);

        AStation At(HexIndex position);
    }
}
