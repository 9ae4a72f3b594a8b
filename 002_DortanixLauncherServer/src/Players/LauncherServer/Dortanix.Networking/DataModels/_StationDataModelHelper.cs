namespace Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Entities.Stations;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Extension methods that build StationDataModel instances; AsDataModels is lazy, so every
    /// enumeration builds new models.
    /// </summary>
    public static class _StationDataModelHelper
    {
        /// <summary>
        /// As the data model.
        /// </summary>
        /// <param name="station">The underlying station.</param>
        public static StationDataModel AsDataModel(this AStation station) => new StationDataModel(station);
        /// <summary>
        /// As the data model.
        /// </summary>
        /// <param name="stations">The stations.</param>
        public static IEnumerable<StationDataModel> AsDataModels(this IEnumerable<AStation> stations) => stations.Select(s => s.AsDataModel());
    }
}
