using System.Threading.Tasks;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Results;

namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// DisbandFleet is the only call here that does not return GameActionResult; it returns
    /// DisbandFleetResult. Removing a card has two distinct calls. RemoveCardFromFleetToInventory
    /// names the inventory as the destination and RemoveCardFromFleet does not, so the two are not
    /// interchangeable. GetFleets returns an array rather than a sequence.
    /// </summary>
    public interface IFleetHub : IHub
    {
        ///<summary>
        /// Gets all empire fleets
        ///</summary>
        Task<GameActionResult<FleetDataModel[]>> GetFleets();

        ///<summary>
        /// Renames a fleet
        ///</summary>
        Task<GameActionResult> RenameFleet(RenameFleetBindingModel model);

        ///<summary>
        /// Sets a fleet as a supplier
        ///</summary>
        Task<GameActionResult> SetSupplier(SetSupplierBindingModel model);

        ///<summary>
        /// Disbands a fleet
        ///</summary>
        Task<DisbandFleetResult> DisbandFleet(DisbandFleetBindingModel model);

        ///<summary>
        /// Assembles a fleet
        ///</summary>
        Task<GameActionResult> AssembleFleet(AssembleFleetBindingModel model);

        ///<summary>
        /// Changes a fleet type
        ///</summary>
        Task<GameActionResult> ChangeFleetType(ChangeFleetTypeBindingModel model);

        ///<summary>
        /// Assigns a card onto a fleet
        ///</summary>
        Task<GameActionResult> AssignCardToFleet(AssignCardToFleetBindingModel model);

        ///<summary>
        /// Removes a card from a fleet
        ///</summary>
        Task<GameActionResult> RemoveCardFromFleet(RemoveCardFromFleetBindingModel model);

        ///<summary>
        /// Toggles fleet favorite
        ///</summary>
        Task<GameActionResult> ToggleFleetFavorite(ToggleFleetFavoriteBindingModel model);

        ///<summary>
        /// Removes a card from a fleet and sends it to the inventory
        ///</summary>
        Task<GameActionResult> RemoveCardFromFleetToInventory(RemoveCardFromFleetToInventoryBindingModel model);
    }
}
