namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Available types of stations.
    /// </summary>
    public enum StationType
    {
        /// <summary>
        /// The regular station.
        /// </summary>
        Normal,

        Hurried,

        Capital,

        /// <summary>
        /// Alliance station.
        /// </summary>
        AllianceStation,

        SuperStructure,

        /// <summary>
        /// ForwardBase is 5. New types can follow it without reaching Unknown's fixed 1000.
        /// </summary>
        ForwardBase,

        /// <summary>
        /// Unknown station type.
        /// </summary>
        Unknown = 1000
    }
}
