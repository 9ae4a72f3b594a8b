namespace Dortanix.Shared.Results
{
    /// <summary>
    /// Disband fleet error.
    /// </summary>
    public enum DisbandFleetError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Fleet not found.
        /// </summary>
        FleetNotFound,
        /// <summary>
        /// No station found at position.
        /// </summary>
        NoStationFoundAtPosition,
        /// <summary>
        /// Fleet does not belong to empire.
        /// </summary>
        FleetDoesNotBelongToEmpire,
        /// <summary>
        /// Empire not found.
        /// </summary>
        EmpireNotFound,
        /// <summary>
        /// Fleet is in transit.
        /// </summary>
        FleetIsInTransit,
        /// <summary>
        /// Station is super structure.
        /// </summary>
        StationIsSuperStructure,
        /// <summary>
        /// Fleet is departing.
        /// </summary>
        FleetIsDeparting,
        /// <summary>
        /// Station is foreign.
        /// </summary>
        StationIsForeign,
        /// <summary>
        /// Station is forward operating base.
        /// </summary>
        StationIsForwardOperatingBase
    }
}
