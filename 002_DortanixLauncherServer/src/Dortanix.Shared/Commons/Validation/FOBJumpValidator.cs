/*
 * Decides whether an alliance's forward base may jump to a destination hex, using a snapshot of
 * facts gathered into FOBJumpContext. The context is set through the constructor, the Context
 * property or SetContext, and must be in place before IsValid is called. IsValid runs its checks
 * in a fixed order and returns the first failing reason, so only the earliest problem is reported.
 * Valid is returned when every check passes, or when an out-of-range jump is allowed by GTs or
 * owned Dyson spheres in range under the station rules.
 */
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Validation
{
    public class FOBJumpValidator : IFOBJumpValidator
    {
        public FOBJumpContext Context { get; set; }

        public FOBJumpValidator(){}

        public FOBJumpValidator(FOBJumpContext context)   {
            Context = context;
        }

        public void SetContext(FOBJumpContext context) {
            Context = context;
        }

        public FOBJumpValidity IsValid() 
        {
            if (Context.FOB == null)
                return FOBJumpValidity.NoFOBSelected;

            if (Context.JumperEmpire == null)
                return FOBJumpValidity.NoEmpireSelected;

            // The jumper's alliance must exist and match the alliance of the empire that owns the
            // base.
            if (Context.JumperAlliance == null || Context.JumperAlliance.Id != Context.FOBEmpire.AllianceId)
                return FOBJumpValidity.FOBDoesNotBelongToYou;

            // Membership alone is not enough; the jumping player needs the alliance-structure
            // management permission.
            if (!Context.JumperAlliance.HasPlayerPermission(Context.JumperEmpire, AllianceMemberPermission.ManageAllianceStructures))
                return FOBJumpValidity.PermissionRequired;

            if (Context.FOB.ActiveJumpRequest != null)
                return FOBJumpValidity.AlreadyJumping;

            // Any cell content other than NONE, or any structure, blocks the destination.
            if (Context.CellContentAtDestination != ContentType.NONE || Context.StructureAtDestination != null)
                return FOBJumpValidity.DestinationCellNotEmpty;

            if (Context.DestinationIsInConflict)
                return FOBJumpValidity.DestinationIsConflicted;

            // Claimed destinations fail unless the rules allow jumps into allied claims, and then
            // only when the claim's alliance is the jumper's own; an owner with no alliance also
            // fails.
            if (Context.OwnerAtDestination != null) 
            {
                if (!StationRules.Current.FOBsCanJumpIntoAlliedClaim)
                    return FOBJumpValidity.DestinationIsClaimed;

                if (Context.AllianceAtDestination == null || Context.AllianceAtDestination.Id != Context.JumperAlliance.Id)
                    return FOBJumpValidity.DestinationCellClaimedByNonAlly;
            }

            // The star test is inclusive and the Dyson sphere test is strict: with a no-build
            // radius of 2, a destination 2 from a star fails, while a distance of 2 equal to the
            // Dyson sphere minimum passes.
            if (Context.StarsWithinRange.Any(s => s.Position.DistanceTo(Context.Destination) <= s.ContentType.NoBuildRadius))
                return FOBJumpValidity.TooCloseToStar;

            if (Context.DysonSpheresInRange.Any(x => x.Position.DistanceTo(Context.Destination) < StationRules.Current.AllianceStationMinDistanceFromSuperStructure))
                return FOBJumpValidity.TooCloseToDysonSphere;

            if (Context.IncomingJumpAtDestination)
                return FOBJumpValidity.AnotherFOBInboundAtDestination;

            // Range comes from the base's FOB_LOCAL_JUMP_RANGE stat, e.g. with range 5 a distance
            // of 7 is out of range and a distance of 5 is in range.
            double maxRangeValue = Context.FOBStats.GetAttribute(Attrib.FOB_LOCAL_JUMP_RANGE);

            if (Context.FOB.Position.DistanceTo(Context.Destination) > maxRangeValue) {

                FOBJumpValidity validity = FOBJumpValidity.OutOfRange;

                int gTCount = Context.GTsWithinRange.Count();
                int ownedDysonSpheresCount = Context.OwnedDysonSpheresInRange.Count();

                // An out-of-range jump becomes valid when a GT is within range and its rule allows
                // it, or else when an owned Dyson sphere is within range and that rule allows it.
                if (gTCount > 0 && StationRules.Current.FOBsCanJumpDirectlyToAlliedGT) 
                    validity = FOBJumpValidity.Valid;
                else if (ownedDysonSpheresCount > 0 && StationRules.Current.FOBsCanJumpToControlledSuperStructure)
                    validity = FOBJumpValidity.Valid;

                return validity;
            }

            return FOBJumpValidity.Valid;
        }
    }

    /// <summary>
    /// Value type holding the inputs for one validation; its sequences are only enumerated inside
    /// IsValid, so lazy queries run at that point.
    /// </summary>
    public struct FOBJumpContext {

        public FOBJumpContext( ForwardBase fOB, StationStats fOBStats, AEmpire fOBEmpire, AEmpire jumperEmpire, Alliance jumperAlliance, HexIndex destination, ContentType cellContentAtDestination, IStructure structureAtDestination, bool destinationIsInConflict, bool incomingJumpAtDestination, AEmpire ownerAtDestination, Alliance allianceAtDestination, IEnumerable<HexIndex> gTsWithinRange, IEnumerable<SuperStructure> dysonSpheresInRange, IEnumerable<SuperStructure> ownedDysonSpheresInRange, IEnumerable<MapHexModel> starsWithinRange)
        {
            FOB = fOB;
            FOBStats = fOBStats;
            FOBEmpire = fOBEmpire;
            JumperEmpire = jumperEmpire;
            JumperAlliance = jumperAlliance;
            Destination = destination;
            CellContentAtDestination = cellContentAtDestination;
            StructureAtDestination = structureAtDestination;
            DestinationIsInConflict = destinationIsInConflict;
            IncomingJumpAtDestination = incomingJumpAtDestination;
            OwnerAtDestination = ownerAtDestination;
            AllianceAtDestination = allianceAtDestination;
            GTsWithinRange = gTsWithinRange;
            DysonSpheresInRange = dysonSpheresInRange;
            OwnedDysonSpheresInRange = ownedDysonSpheresInRange;
            StarsWithinRange = starsWithinRange;
        }

        public ForwardBase FOB { get; set; }
        public StationStats FOBStats { get; set; }
        public AEmpire FOBEmpire { get; set; }
        public AEmpire JumperEmpire { get; set; }
        public Alliance JumperAlliance { get; set; }
        public HexIndex Destination { get; set; }
        public ContentType CellContentAtDestination { get; set; }
        public IStructure StructureAtDestination { get; set; }
        public bool IncomingJumpAtDestination { get; set; }
        public bool DestinationIsInConflict { get; set; }
        public AEmpire OwnerAtDestination { get; set; }
        public Alliance AllianceAtDestination { get; set; }
        public IEnumerable<HexIndex> GTsWithinRange { get; set; }
        public IEnumerable<SuperStructure> DysonSpheresInRange { get; set; }
        public IEnumerable<SuperStructure> OwnedDysonSpheresInRange { get; set; }
        public IEnumerable<MapHexModel> StarsWithinRange { get; set; }
    }
}
