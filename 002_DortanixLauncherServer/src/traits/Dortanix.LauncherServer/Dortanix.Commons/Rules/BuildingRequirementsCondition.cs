namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Whether a building has all or any:
    /// </summary>
    public enum BuildingRequirementsCondition
    {
        /// <summary>
        /// Value 0, so an unset condition reads as None rather than Any or All.
        /// </summary>
        None,

        /// <summary>
        /// Building can be built if the empire has ANY of the listed buildings;
        /// </summary>
        Any,

        /// <summary>
        /// Building can be built if the empire has ALL of the listed buildings;
        /// </summary>
        All
    }
}
