using System.Threading.Tasks;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Networking.BindingModels.MapPins;

namespace Dortanix.Shared.Commons.Hubs
{

    /// <summary>
    /// This contract does not extend IHub, unlike the other hub contracts here, so members declared
    /// on IHub are not part of it. Every pin call that changes state returns a
    /// MapPinServiceResponseCode inside GameActionResult. A caller therefore has a pin-specific
    /// code to check beyond the outer result.
    /// </summary>
    public interface IMapPinHub
    {
        ///<summary>
        /// Gets all the map pins
        ///</summary>
        Task<GameActionResult<MapPinDataModel[]>> GetMapPins();
        
        ///<summary>
        /// Places down a map pin that cannot be viewed by anyone but the creator
        ///</summary>
        Task<GameActionResult<MapPinServiceResponseCode>> PlacePrivatePin(PlacePrivateMapPinBindingModel model);
        
        ///<summary>
        /// Places down a map pin that can be viewed by everyone
        ///</summary>
        Task<GameActionResult<MapPinServiceResponseCode>> PlacePublicPin(PlacePublicMapPinBindingModel model);
        
        ///<summary>
        /// Places down a map pin that can be viewed by everyone in the alliance
        ///</summary>
        Task<GameActionResult<MapPinServiceResponseCode>> PlaceAlliancePin(PlaceAllianceMapPinBindingModel model);
        
        ///<summary>
        /// Removes a map pin that you have already placed
        ///</summary>
        Task<GameActionResult<MapPinServiceResponseCode>> RemoveMapPin(RemoveMapPinBindingModel model);

        
        ///<summary>
        /// Edits a map pin that you have already placed
        ///</summary>
        Task<GameActionResult<MapPinServiceResponseCode>> EditMapPin(EditMapPinBindingModel model);
    }
}
