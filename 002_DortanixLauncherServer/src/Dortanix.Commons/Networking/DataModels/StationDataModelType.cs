namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// For determining the type of a station data model.
    /// </summary>
    public enum StationDataModelType
    {
        /// <summary>
        /// An ordinary station.
        /// </summary>
        Station,
        /// <summary>
        /// An NPC station.
        /// </summary>
        NPCStation,
        /// <summary>
        /// A forward operating base.
        /// </summary>
        FOBStation,
        /// <summary>
        /// An alliance station.
        /// </summary>
        AllianceStation,
        /// <summary>
        /// A super structure station.
        /// </summary>
        SuperStructureStation
    }
}
