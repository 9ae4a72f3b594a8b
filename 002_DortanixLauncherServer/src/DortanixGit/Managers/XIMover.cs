/*
 * Collects, for one mover and its formation, who is moving and who holds the origin and
 * destination: the moving empire with its alliance and coalition, the station at the mover's
 * Position with its owner chain, and the outpost and station at the Destination with theirs. Each
 * lookup runs only when the one before it found something, so a missing station leaves its empire,
 * alliance and coalition null. The combat movers' IsValidOnStart checks read the result.
 */
using System.Collections.Generic;
using Dortanix.Entities.Empires;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Entities.Movers;
using Dortanix.Shared.Commons.Events.Movers.Validators;

namespace Dortanix.Commons.Events.Movers
{
    public static class XMover
    {
        public static MoverInformation GetInformation(this IMover mover, Formation formation)
        {
            // A formation without an EmpireId looks up empire id 0.
            var empireMoving = EmpireManager.Get(formation.EmpireId.GetValueOrDefault()) as Empire;
            // The moving side's alliance is found from the empire; the origin and destination
            // alliances are found by AllianceId.
            var allianceMoving = empireMoving.HasAlliance ? AllianceManager.GetAllianceFor(empireMoving) : null;
            var coalitionMoving = allianceMoving != null ? CoalitionManager.GetCoalitionFor(allianceMoving.Id) : null;

            // The origin is the mover's Position, not the formation's.
            var stationAtOrigin = StationManager.At(mover.Position);
            int? originEmpireId = stationAtOrigin?.EmpireId;
            var empireAtOrigin = originEmpireId.HasValue ? EmpireManager.Get(originEmpireId.Value) : null;
            var allianceAtOrigin = empireAtOrigin != null && empireAtOrigin.HasAlliance ? AllianceManager.GetAlliance(empireAtOrigin.AllianceId.Value) : null;
            var coalitionAtOrigin = allianceAtOrigin != null ? CoalitionManager.GetCoalitionFor(allianceAtOrigin.Id) : null;

            var outpostAtDestination = OutpostManager.At(mover.Destination);
            var stationAtDestination = StationManager.At(mover.Destination);
            // When both a station and an outpost are on the destination hex, the station's owner
            // wins.
            int? destinationEmpireId = stationAtDestination != null ? stationAtDestination.EmpireId : outpostAtDestination?.EmpireId;
            var empireAtDestination = destinationEmpireId.HasValue ? EmpireManager.Get(destinationEmpireId.Value) : null;
            var allianceAtDestination = empireAtDestination?.HasAlliance == true ? AllianceManager.GetAlliance(empireAtDestination.AllianceId.Value) : null;
            var coalitionAtDestination = allianceAtDestination != null ? CoalitionManager.GetCoalitionFor(allianceAtDestination.Id) : null;

            return new MoverInformation()
			{
				EmpireMoving = empireMoving,
				AllianceMoving = allianceMoving,
				CoalitionMoving = coalitionMoving,

				StationAtOrigin = stationAtOrigin,
				EmpireAtOrigin = empireAtOrigin,
				AllianceAtOrigin = allianceAtOrigin,
				CoalitionAtOrigin = coalitionAtOrigin,

				OutpostAtDestination = outpostAtDestination,
				StationAtDestination = stationAtDestination,
				EmpireAtDestination = empireAtDestination,
				AllianceAtDestination = allianceAtDestination,
                CoalitionAtDestination = coalitionAtDestination
			};
        }
    }
}
