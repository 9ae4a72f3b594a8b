namespace Dortanix.Shared.Commons.Networking.Responses
{
    using System;
    using Dortanix.Shared.Commons.Networking.DataModels;
    using MessagePack;

    /// <summary>
    /// Model representing the new ownership and details of any given station that has changed ownership.
    /// </summary>
    [MessagePackObject(false)]
    public class StationOwnershipChangedResponse
    {
        /// <summary>
        /// Gets or sets the id of the station.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }

        /// <summary>
        /// Gets or sets the new owner id of the station.
        /// </summary>
        /// <value>
        /// The new owning empire id.
        /// </value>
        [Key(1)]
        public Int32 EmpireId { get; set; }

        /// <summary>
        /// Gets or sets the new encompassing details of the station.
        /// </summary>
        /// <value>
        /// The customized station data, in case the station type maps to a subclass type.
        /// </value>
        [Key(2)]
        public StationDataModel NewStation { get; set; }
    }

    /// <summary>
    /// Response model for change in claiming empire of a super station
    /// </summary>
    [MessagePackObject(false)]
    public class SuperStructureOwnershipChangedResponse
    {
        /// <summary>
        /// Gets or sets the empire id.
        /// </summary>
        /// <value>
        /// The empire id.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(1)]
        public Int32? StationId { get; set; }
        /// <summary>
        /// Gets or sets the new encompassing details of the station.
        /// </summary>
        /// <value>
        /// The customized station data
        /// </value>
        [Key(2)]
        public StationDataModel SuperStructure { get; set; }
    }
}
