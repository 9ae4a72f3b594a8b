/*
 * Decides whether an alliance may start building a station at a hex, and whether an empire may
 * join an existing build. It returns the first failing MovementValidity, or Valid. Creation checks
 * run in this order: membership and permission, the per-type operation cap, super-structure
 * distance for alliance stations, incoming jumps, star no-build radii, duplicate destinations,
 * per-type station limits, and finally structure placement. Besides the values captured by the
 * constructor, it consults map, zone, jump, empire and structure services at call time, so the
 * result depends on world state when the check runs.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
using Dortanix.GamePieces.Structures;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Validation.AllianceOperations
{
    public class AllianceBuildStationValidator : IAllianceOperationValidator<AllianceBuildStationOperation>
    {
        private readonly AEmpire _requestingEmpire;
        private readonly Alliance _requestingAlliance;
        private readonly int _numAllianceBuilds;
        private readonly EmpireStats _allianceStats;
        private readonly HexIndex _destination;
        private readonly StationType _stationType;
        /// <summary>
        /// Pending build operations supplied by the caller. They are used both to reject a
        /// duplicate destination and to count in-progress builds of each station type.
        /// </summary>
        private readonly IEnumerable<AllianceBuildStationOperation> _otherOperations;
        private readonly IEnumerable<AStation> _allianceOwnedStations;
        private readonly int? _gameDay;

        public AllianceBuildStationValidator(AEmpire requestingEmpire, Alliance requestingAlliance, EmpireStats allianceStats, int numAllianceBuilds, HexIndex destination, StationType stationType, IEnumerable<AllianceBuildStationOperation> otherOperations, IEnumerable<AStation> allianceOwnedStations, int? gameDay = null)
        {
            _requestingEmpire = requestingEmpire;
            _requestingAlliance = requestingAlliance;
            _destination = destination;
            _allianceStats = allianceStats;
            _numAllianceBuilds = numAllianceBuilds;
            _stationType = stationType;
            _otherOperations = otherOperations;
            _allianceOwnedStations = allianceOwnedStations;
            _gameDay = gameDay;
        }

        public MovementValidity GetCreationValidity()
        {
            if (_requestingEmpire == null || _requestingAlliance == null)
                return MovementValidity.CannotConstructWithoutAnAlliance;

            if (!_requestingAlliance.HasPlayerPermission(_requestingEmpire, AllianceMemberPermission.ManageAllianceOperations))
                return MovementValidity.PermissionsNeeded;

            var maximumAllianceOperationsOfThisType = _allianceStats.GetAttribute(Attrib.ALLIANCE_MAX_OPERATIONS_PER_TYPE);
            // Unlike assaults, no type-specific bonus is added. With a cap of 2 and 2 builds
            // running, 2 + 1 = 3 > 2 is refused.
            if (_numAllianceBuilds + 1 > maximumAllianceOperationsOfThisType)
                return MovementValidity.MaximumBuildMovementsReached;

            if (_stationType == StationType.AllianceStation)
            {
                // An alliance station needs a sector at the destination, and no sector returns
                // TooFarAwayFromSuperStructure. The minimum distance applies only in a sector
                // whose zone has a Dyson sphere and whose super-structure location is known.
                var sector = MapServiceDelegate.GetSectorAt(_destination);
                if (sector != null)
                {
                    ZoneDefinition zoneDef = ZoneRules.GetZoneDefinition(sector.Id);
                    if (zoneDef != null && zoneDef.HasDysonSphere)
                    {
                        if (sector.SuperStructureLocation.HasValue)
                        {
                            if (_destination.DistanceTo(sector.SuperStructureLocation.Value) < StationRules.Current.AllianceStationMinDistanceFromSuperStructure)
                            {
                                return MovementValidity.TooCloseToSuperStructure;
                            }
                        }
                    }
                }
                else
                {
                    return MovementValidity.TooFarAwayFromSuperStructure;
                }
            }

            //can't build a station with a jump in coming
            if (FOBJumpManager.HasIncomingJump(_destination))
            {
                return MovementValidity.IncomingJumpAtDestination;
            }

            // The search area uses the largest no-build radius of any content type, so no star
            // that could block is missed. Each star found is then tested against its own radius:
            // with radii 2 and 5, a radius-2 star 3 hexes away does not block.
            var biggestNoBuildRadius = CellContentProperties.GetContentTypes().Max(c => c.NoBuildRadius);
            var starsFound = MapServiceDelegate.GetStarsInArea(XHex.GetArea(_destination, biggestNoBuildRadius));

            if (starsFound.Any(s => s.Position.DistanceTo(_destination) <= s.ContentType.NoBuildRadius))
            {
                return MovementValidity.TooCloseToStar;
            }

            // Only one pending build may target a given hex.
            if (_otherOperations.Any(s => s.Destination == _destination))
                return MovementValidity.DestinationHasAllianceBuildMovement;

            // Placement below is judged for the alliance's own empire, not for the requesting
            // member.
            AEmpire empire = EmpireManager.Get(_requestingAlliance.EmpireId);

            var numOngoingOperationsOfTheSameType = _otherOperations.Count(x => x.StationType == _stationType);

            if (_stationType == StationType.AllianceStation)
            {
                // One owned alliance station, or one pending alliance-station build, blocks
                // another.
                AStation alliance = _allianceOwnedStations.Where(x => x.StationType == StationType.AllianceStation).FirstOrDefault();
                if (alliance != null)
                    return MovementValidity.CannotConstructMoreThanOneAllianceStation;

                if (numOngoingOperationsOfTheSameType > 0)
                    return MovementValidity.AllianceStationIsAlreadyBeingBuilt;
            }
            else if (_stationType == StationType.ForwardBase)
            {
                int maxFOP = (int)_allianceStats.GetAttribute(Attrib.FOB_MAX_COUNT);
                int numFOB = _allianceOwnedStations.Count(x => x.StationType == StationType.ForwardBase);
                // Owned and pending forward bases share the limit. With a limit of 3, two owned
                // plus one pending give 3, and any further build is refused.
                if (numFOB >= maxFOP || (numFOB + numOngoingOperationsOfTheSameType) >= maxFOP)
                    return MovementValidity.CannotConstructMoreFOBs;
            }

            var structureValidator = new StructureValidator();
            if (!structureValidator.CanBePlacedOn(StructureType.AllianceStation, _destination, empire, _gameDay))
                return MovementValidity.DestinationIncompatible;

            return MovementValidity.Valid;
        }

        public MovementValidity GetCommitFleetsValidity(AllianceBuildStationOperation operation, int amountBeingCommitted)
        {
            // As with assaults, only newcomers are checked against the participant cap. No
            // fleet-count limit applies to builds.
            if (!operation.Participants.ContainsKey(_requestingEmpire.Id))
            {
                var maxParticipants = _allianceStats.GetAttribute(Attrib.ALLIANCE_MAX_PARTICIPANTS_PER_BUILD);
                if (operation.Participants.Count >= maxParticipants)
                    return MovementValidity.ParticipantLimitReached;
            }
            return MovementValidity.Valid;
        }
    }
}
