namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Values are positional, with Unrestricted as 0, the default. Inserting a member shifts the
    /// stored number of every later one.
    /// </summary>
    public enum BuildingMultiplicity
    {
        /// <summary>
        /// Any number of the building can be built.
        /// </summary>
        Unrestricted,

        /// <summary>
        /// At most one of the same building can be built in any single empire station.
        /// </summary>
        StationUnique,

        /// <summary>
        /// At most only one building can be built in <b>any</b> of an empire's stations.
        /// </summary>
        EmpireUnique,

        /// <summary>
        /// A restricted building is available only if the building's conditions are met.
        /// </summary>
        Restricted
    }
}
