/*
 * Decides whether an alliance assault operation may be created, and whether fleets may be
 * committed to one. It returns the MovementValidity code of the first rule that fails, or Valid.
 * All context is captured at construction: the requesting empire and alliance, the alliance stats,
 * the current assault count, and the target station and empire. Each check therefore reads only
 * these fields and the operation passed in. The fixed order of the creation checks decides which
 * code a caller sees when several rules fail.
 */
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;

namespace Dortanix.Shared.Commons.Validation.AllianceOperations
{
    public class AllianceAssaultValidator : IAllianceOperationValidator<AllianceAssaultOperation>
    {
        private readonly AEmpire _requestingEmpire;
        private readonly Alliance _requestingAlliance;
        private readonly EmpireStats _allianceStats;
        private readonly int _numAllianceAssaults;
        private readonly HexIndex _destination;
        private readonly AStation _targetStation;
        private readonly AEmpire _targetEmpire;

        public AllianceAssaultValidator(AEmpire requestingEmpire, Alliance requestingAlliance, EmpireStats allianceStats, int numAllianceAssaults, HexIndex destination, AStation targetStation, AEmpire targetEmpire)
        {
            _requestingEmpire = requestingEmpire;
            _requestingAlliance = requestingAlliance;
            _allianceStats = allianceStats;
            _numAllianceAssaults = numAllianceAssaults;
            _destination = destination;
            _targetStation = targetStation;
            _targetEmpire = targetEmpire;
        }

        public MovementValidity GetCreationValidity()
        {
            if (_targetStation == null)
                return MovementValidity.DestinationHasNoStation;

            // A protected player target blocks the assault before the requester is checked at all.
            // A target empire that is null or is not a player skips this rule.
            if (_targetEmpire?.IsPlayer() == true && _targetEmpire?.IsProtected() == true)
                return MovementValidity.TargetIsProtectedByESAProtection;

            if (_requestingEmpire == null || _requestingAlliance == null)
                return MovementValidity.CannotConstructWithoutAnAlliance;

            // The cap is the per-type base plus an assault-only bonus. With a base of 3 and a
            // bonus of 1, an alliance already running 4 assaults gives 4 + 1 = 5 > 4 and is
            // refused.
            var maximumAllianceOperationsOfThisType = _allianceStats.GetAttribute(Attrib.ALLIANCE_MAX_OPERATIONS_PER_TYPE) + _allianceStats.GetAttribute(Attrib.ALLIANCE_EXTRA_MAX_OPERATIONS_ASSAULT);
            if (_numAllianceAssaults + 1 > maximumAllianceOperationsOfThisType)
                return MovementValidity.MaximumAssaultMovementsReached;

            if (!_requestingAlliance.HasPlayerPermission(_requestingEmpire, AllianceMemberPermission.ManageAllianceOperations))
                return MovementValidity.PermissionsNeeded;

            return MovementValidity.Valid;
        }

        public MovementValidity GetCommitFleetsValidity(AllianceAssaultOperation operation, int amountBeingCommitted)
        {
            // Only empires not yet participating count toward the participant cap, so an existing
            // participant can commit more fleets even when the cap is full.
            if (!operation.Participants.ContainsKey(_requestingEmpire.Id))
            {
                var maxParticipants = _allianceStats.GetAttribute(Attrib.ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT);
                if (operation.Participants.Count >= maxParticipants)
                    return MovementValidity.ParticipantLimitReached;
            }

            var maxFleets = _allianceStats.GetAttribute(Attrib.ALLIANCE_MAX_FLEETS_PER_OPERATION);
            if (operation.CommittedFleets.Count >= maxFleets)
                return MovementValidity.FleetLimitReached;

            // With a limit of 10 and 8 already committed, committing 3 gives 11 > 10 and returns
            // TooManyFleets. A full operation was already caught above.
            if (amountBeingCommitted + operation.CommittedFleets.Count > maxFleets)
                return MovementValidity.TooManyFleets;

            // A protected requester may commit only against an NpcStation target.
            if (!(_targetStation is NpcStation) && _requestingEmpire.IsProtected())
                return MovementValidity.CannotAttackOtherPlayersWhileESAProtected;

            return MovementValidity.Valid;
        }
    }
}
