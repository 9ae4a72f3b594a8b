using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// Movements already under way and fleets still waiting to depart are read and cancelled
    /// through separate calls. GetMovements pairs with CancelMovement, and GetMovementDepartures
    /// pairs with CancelDeparture. GetMovements returns an array, while GetMovementDepartures
    /// returns a sequence. Every Send call takes its own binding model type, and all of them report
    /// only a GameActionResult with no payload.
    /// </summary>
    public interface IFleetMovementHub : IHub
    {
        ///<summary>
        /// Gets all empire fleet movements
        ///</summary>
        Task<GameActionResult<MovementEventDataModel[]>> GetMovements();
        
        ///<summary>
        /// Gets all the fleets waiting to depart
        ///</summary>
        Task<GameActionResult<IEnumerable<MovementDepartureDataModel>>> GetMovementDepartures();

        ///<summary>Cancels a movement</summary>
        Task<GameActionResult> CancelMovement(CancelMovementBindingModel model);
        
        ///<summary>Cancels a departure</summary>
        Task<GameActionResult> CancelDeparture(CancelDepartureBindingModel model);

        ///<summary>Sends fleet home</summary>
        Task<GameActionResult> SendHome(SendHomeBindingModel model);

        ///<summary>Sends a raid</summary>
        Task<GameActionResult> SendRaid(SendRaidBindingModel model);

        ///<summary>Sends a scan</summary>
        Task<GameActionResult> SendScan(SendScanBindingModel model);

        ///<summary>Sends an attack</summary>
        Task<GameActionResult> SendAttack(SendAttackBindingModel model);

        ///<summary>Sends freight</summary>
        Task<GameActionResult> SendFreight(SendFreightBindingModel model);

        ///<summary>Sends a sabotage</summary>
        Task<GameActionResult> SendSabotage(SendSabotageBindingModel model);

        ///<summary>Sends a deployment</summary>
        Task<GameActionResult> SendDeployment(SendDeploymentBindingModel model);

        ///<summary>Builds a station</summary>
        Task<GameActionResult> SendBuildStation(SendBuildStationBindingModel model);
        
        ///<summary>Sends an outpost building</summary>
        Task<GameActionResult> SendBuildOutpost(SendBuildOutpostBindingModel model);

        ///<summary>Sends an outpost boost</summary>
        Task<GameActionResult> SendBoostOutpost(SendBoostOutpostBindingModel model);

        ///<summary>Sends an outpost upgrade</summary>
        Task<GameActionResult> SendUpgradeOutpost(SendUpgradeOutpostBindingModel model);

        ///<summary>Sends a station sabotage</summary>
        Task<GameActionResult> SendSabotageStation(SendSabotageStationBindingModel model);

        ///<summary>Sends a complete game event</summary>
        Task<GameActionResult> SendCompleteGameEvent(SendCompleteGameEventBindingModel model);
    }
}
