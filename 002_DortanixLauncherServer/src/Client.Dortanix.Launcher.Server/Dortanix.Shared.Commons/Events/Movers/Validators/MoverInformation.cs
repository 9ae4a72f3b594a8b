/*
 * Gathers who is moving (empire, alliance, coalition) and what stands at the origin and
 * destination hexes, then answers relationship and docking questions by comparing ids. The flags
 * build on each other: the alliance-station and super-structure flags join a station type test to
 * the allied or confederated flag, and the unaffiliated and foreign flags negate those. Every
 * setter is plain, so a caller fills the needed properties before reading any flag.
 */
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.Players;
using Dortanix.Shared.Commons.Entities.SuperStructures;

namespace Dortanix.Shared.Commons.Events.Movers.Validators;

public class MoverInformation
{
    public Empire EmpireMoving { get; set; }
    public Alliance AllianceMoving { get; set; }
    public Coalition CoalitionMoving { get; set; }

    public HexIndex Origin { get; set; }
    public AStation StationAtOrigin { get; set; }
    public AEmpire EmpireAtOrigin { get; set; }
    public Alliance AllianceAtOrigin { get; set; }
    public Coalition CoalitionAtOrigin { get; set; }

    public HexIndex Destination { get; set; }
    public AStation StationAtDestination { get; set; }
    public Outpost OutpostAtDestination { get; set; }
    public AEmpire EmpireAtDestination { get; set; }
    public Alliance AllianceAtDestination { get; set; }
    public Coalition CoalitionAtDestination { get; set; }

    /// <summary>
    /// Reads StationAtOrigin and EmpireMoving with no null checks, so both must be set. Origin
    /// ownership comes from the station's EmpireId, whereas the destination side compares
    /// EmpireAtDestination instead.
    /// </summary>
    public bool IsOriginPartOfEmpire => StationAtOrigin.EmpireId == EmpireMoving.Id;
    public bool IsOriginAlliedWithEmpire => AllianceMoving != null && AllianceMoving.Id == AllianceAtOrigin?.Id;
    public bool IsOriginAllianceStationOfEmpire => StationAtOrigin is AllianceStation or ForwardBase && IsOriginAlliedWithEmpire;
    public bool IsOriginConfederatedWithEmpire => CoalitionMoving != null && CoalitionMoving.Id == CoalitionAtOrigin?.Id;
    public bool IsOriginDysonSphereOfEmpire => StationAtOrigin is SuperStructure && IsOriginConfederatedWithEmpire;
    public bool IsOriginUnaffiliatedWithEmpire => !IsOriginPartOfEmpire && !IsOriginAlliedWithEmpire && !IsOriginConfederatedWithEmpire;
    /// <summary>
    /// Unaffiliated rules out any coalition match, while foreign only rules out a coalition match
    /// on a SuperStructure. For example, a plain station of the same coalition counts as foreign
    /// but not as unaffiliated.
    /// </summary>
    public bool IsOriginForeignToEmpire => !IsOriginPartOfEmpire && !IsOriginAlliedWithEmpire && !IsOriginDysonSphereOfEmpire;
    
    /// <summary>
    /// The explicit null test matters: without it, a null EmpireAtDestination and a null
    /// EmpireMoving would give null == null, which is true.
    /// </summary>
    public bool IsDestinationPartOfEmpire => EmpireAtDestination != null && EmpireAtDestination?.Id == EmpireMoving?.Id;
    public bool IsDestinationAlliedWithEmpire => AllianceMoving != null && AllianceMoving.Id == AllianceAtDestination?.Id;
    public bool IsDestinationAllianceStationOfEmpire => StationAtDestination is AllianceStation or ForwardBase && IsDestinationAlliedWithEmpire;
    public bool IsDestinationConfederatedWithEmpire => CoalitionMoving != null && CoalitionMoving.Id == CoalitionAtDestination?.Id;
    public bool IsDestinationDysonSphereOfEmpire => StationAtDestination is SuperStructure && IsDestinationConfederatedWithEmpire;
    public bool IsDestinationUnaffiliatedWithEmpire => !IsDestinationPartOfEmpire && !IsDestinationAlliedWithEmpire && !IsDestinationConfederatedWithEmpire;
    public bool IsDestinationForeignToEmpire => !IsDestinationPartOfEmpire && !IsDestinationAlliedWithEmpire && !IsDestinationDysonSphereOfEmpire;

    /// <summary>
    /// The owner check runs first so OnlyMe never blocks the owning empire; past it,
    /// StationAtDestination must be non-null. AlliesOnly admits only alliance members, and every
    /// other restriction value falls through to false, as does a non-allied empire at an AlliesOnly
    /// station.
    /// </summary>
    public bool IsDockingAllowedAtDestination
    {
        get
        {
            if(IsDestinationPartOfEmpire) return true;

            if (StationAtDestination.DockingRestriction == RestrictionType.OnlyMe) return false;

            if (IsDestinationAlliedWithEmpire && StationAtDestination.DockingRestriction == RestrictionType.AlliesOnly) return true;

            return false;
        }
    }

}
