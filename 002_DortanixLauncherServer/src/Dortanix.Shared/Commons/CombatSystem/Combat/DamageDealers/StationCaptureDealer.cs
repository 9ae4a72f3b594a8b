/*
 * Adds capture progress to a defending station. The fleet overload sums each fleet's
 * UNIT_STATION_CAPTURE, scaled by its remaining ships, and hands the total to the second overload,
 * which adds it to TotalStationCaptureReceived.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers;

public class StationCaptureDealer
{
    public void ApplyStationCapture(IEnumerable<FleetCombatUnit> stationCaptureFleets, CombatStation defendingStation)
    {
        // With no fleets it returns early and leaves the station unchanged.
        if (!stationCaptureFleets.Any()) return;
        double toAdd = stationCaptureFleets.Sum(x => x.GetAttributeWithShipCount(Attrib.UNIT_STATION_CAPTURE, x.RemainingShips));
        ApplyStationCapture(defendingStation, toAdd);
    }
    public void ApplyStationCapture(CombatStation defendingStation, double toAdd)
    {
        defendingStation.TotalStationCaptureReceived += toAdd;
    }
}
