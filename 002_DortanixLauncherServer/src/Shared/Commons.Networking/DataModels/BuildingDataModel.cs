using System.Runtime.Serialization;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// DataModel for a building in a station slot.
    /// </summary>
    [DataContract]
    public class BuildingDataModel
    {
    }
}
