namespace Dortanix.Shared.Commons.Validation
{
    /// <summary>
    /// Fo b jump validity.
    /// </summary>
    public enum FOBJumpValidity
	{
		/// <summary>
		/// Valid.
		/// </summary>
		Valid,
		/// <summary>
		/// No F O B selected.
		/// </summary>
		NoFOBSelected,
		/// <summary>
		/// No empire selected.
		/// </summary>
		NoEmpireSelected,
		/// <summary>
		/// F o b does not belong to you.
		/// </summary>
		FOBDoesNotBelongToYou,
		/// <summary>
		/// Already jumping.
		/// </summary>
		AlreadyJumping,
		/// <summary>
		/// Destination cell not empty.
		/// </summary>
		DestinationCellNotEmpty,
		/// <summary>
		/// Another fob inbound at destination.
		/// </summary>
		AnotherFOBInboundAtDestination,
		/// <summary>
		/// Destination cell claimed by non ally.
		/// </summary>
		DestinationCellClaimedByNonAlly,
		/// <summary>
		/// Destination is claimed.
		/// </summary>
		DestinationIsClaimed,
		/// <summary>
		/// Out of range.
		/// </summary>
		OutOfRange,
		/// <summary>
		/// Too close to star.
		/// </summary>
		TooCloseToStar,
		/// <summary>
		/// Too close to dyson sphere.
		/// </summary>
		TooCloseToDysonSphere,
		/// <summary>
		/// Permission required.
		/// </summary>
		PermissionRequired,
		/// <summary>
		/// Destination is conflicted.
		/// </summary>
		DestinationIsConflicted
	}
}
