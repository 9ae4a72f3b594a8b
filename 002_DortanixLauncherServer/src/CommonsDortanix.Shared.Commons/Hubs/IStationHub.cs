using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Detection;
using Dortanix.Shared.Commons.Entities.Combat;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.SelfDestruct;
using Dortanix.Shared.Commons.Entities.StationResources;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Responses.Stations;

namespace Dortanix.Shared.Commons.Hubs
{
    public interface IStationHub : IHub
    {
        ///<summary>
        /// Gets all the station data
        ///</summary>
        Task<GetStationsResponse> GetStations();

        ///<summary>
        /// Gets all the station resource streams
        ///</summary>
        Task<GameActionResult<IEnumerable<StationResourceStream>>> GetResourceStreams();

        ///<summary>
        /// Gets the station sabotaging effects
        ///</summary>
        Task<GameActionResult<IEnumerable<StationSabotageEffect>>> GetStationSabotageEffects();

        ///<summary>
        /// Gets the station vision providers
        ///</summary>
        Task<GameActionResult<IEnumerable<StationVisionProvider>>> GetStationVisionProviders();
        
        ///<summary>
        /// Gets the station capture statuses
        ///</summary>
        Task<GameActionResult<IEnumerable<StationCaptureStatus>>> GetStationCaptureStatuses();

        ///<summary>
        /// Gets the station self destructions
        ///</summary>
        Task<GameActionResult<IEnumerable<StationSelfDestruct>>> GetStationSelfDestructs();

        ///<summary>
        /// Gets the buildings
        ///</summary>
        Task<GameActionResult<IEnumerable<BuildingProductionEventDataModel>>> GetBuildingProductionEvents();
        
        ///<summary>
        /// Gets the units
        ///</summary>
        Task<GameActionResult<IEnumerable<UnitProductionEventDataModel>>> GetUnitProductionEvents();
        
        ///<summary>
        /// Assigns a builder to a construction
        ///</summary>
        Task<GameActionResult<AssignBuilderResponse>> AssignBuilderToConstruction(AssignBuilderToConstructionBindingModel model);

        ///<summary>
        /// Changes the capital
        ///</summary>
        Task<GameActionResult> ChangeCapital(ChangeCapitalBindingModel model);

        ///<summary>
        /// Renames a station
        ///</summary>
        Task<GameActionResult<StationServiceResultCode>> RenameStation(RenameStationBindingModel model);

        ///<summary>
        /// Upgrades a station
        ///</summary>
        Task<GameActionResult> UpgradeStation(UpgradeStationBindingModel model);
        
        ///<summary>
        /// Destroys a station
        ///</summary>
        Task<GameActionResult> DestroyStation(DestroyStationBindingModel model);

        ///<summary>
        /// Exchanges resources
        ///</summary>
        Task<GameActionResult> ExchangeResources(ExchangeResourcesBindingModel model);
        
        ///<summary>
        /// Stops a resource stream
        ///</summary>
        Task<GameActionResult> StopResourceStream(StopResourceStreamBindingModel model);
        
        ///<summary>
        /// Starts a resource stream
        ///</summary>
        Task<GameActionResult> StartResourceStream(StartResourceStreamBindingModel model);
        
        ///<summary>
        /// Sets a station tactic
        ///</summary>
        Task<GameActionResult> SetStationTactic(SetStationTacticBindingModel model);
        
        ///<summary>
        /// Sets a station hangar policy
        ///</summary>
        Task<GameActionResult> SetStationHangarPolicy(SetStationHangarPolicyBindingModel model);
        
        ///<summary>
        /// Sets a station docking restriction
        ///</summary>
        Task<GameActionResult> SetStationDockingRestriction(SetStationDockingRestrictionBindingModel model);

        ///<summary>
        /// Sets a station self destruct
        ///</summary>
        Task<GameActionResult> SetStationSelfDestruct(SetStationSelfDestructBindingModel model);
        
        ///<summary>
        /// Trains a tactic instantly
        ///</summary>
        Task<GameActionResult> TrainTacticInstantly(TrainTacticInstantlyBindingModel model);
        
        ///<summary>
        /// Moves an item in the queue
        ///</summary>
        Task<GameActionResult> MoveItemInQueue(MoveItemInQueueBindingModel model);
        
        ///<summary>
        /// Constructs a building
        ///</summary>
        Task<GameActionResult> ConstructBuilding(ConstructBuildingBindingModel model);

        ///<summary>
        /// Cancels a building construction
        ///</summary>
        Task<GameActionResult> CancelConstruction(CancelConstructionBindingModel model);

        ///<summary>
        /// Polls a building construction
        ///</summary>
        Task<GameActionResult> PollBuildingConstruction(PollBuildingConstructionBindingModel model);

        ///<summary>
        /// Polls a unit production
        ///</summary>
        Task<GameActionResult> PollUnitProduction(PollUnitProductionBindingModel model);

        ///<summary>
        /// Transfers units
        ///</summary>
        Task<GameActionResult> TransferUnits(TransferUnitsBindingModel model);
        
        ///<summary>
        /// Produces a unit
        ///</summary>
        Task<GameActionResult> ProduceUnit(ProduceUnitBindingModel model);
        
        ///<summary>
        /// Delivers units
        ///</summary>
        Task<GameActionResult> DeliverUnits(DeliverUnitsBindingModel model);
        
        ///<summary>
        /// Cancels a unit production
        ///</summary>
        Task<GameActionResult> CancelUnitProduction(CancelUnitProductionBindingModel model);

        ///<summary>
        /// Assign a card to a station
        ///</summary>
        Task<GameActionResult> AssignCardToStation(AssignCardToStationBindingModel model);

        ///<summary>
        /// Remove a card from a station
        ///</summary>
        Task<GameActionResult> RemoveCardFromStation(RemoveCardFromStationBindingModel model);

        ///<summary>
        /// Remove a card from a station to inventory
        ///</summary>
        Task<GameActionResult> RemoveCardFromStationToInventory(RemoveCardFromStationToInventoryBindingModel model);

        ///<summary>
        /// Stop a FOB jump
        ///</summary>
        Task<GameActionResult> CancelFobJump(CancelFobJumpBindingModel model);

        ///<summary>
        /// Attempt to start a FOB jump
        ///</summary>
        Task<GameActionResult> InitiateFobJump(InitiateFobJumpBindingModel model);

        ///<summary>
        /// Disables an outpost
        ///</summary>
        Task<GameActionResult> DisableOutpost(DisableOutpostBindingModel model);
        
        ///<summary>
        /// Initiate an operation action
        ///</summary>
        Task<GameActionResult> OperativeFakeAttack(OperativeFakeAttackBindingModel model);
        
        ///<summary>
        /// Initiate an operation action
        ///</summary>
        Task<GameActionResult> OperationFleetDeception(OperativeFleetDeceptionBindingModel model);
        
        ///<summary>
        /// Initiate an operation action
        ///</summary>
        Task<GameActionResult> OperativeSpy(OperativeSpyBindingModel model);

        ///<summary>
        /// Sets the resources in a station
        ///</summary>
        Task<GameActionResult> SetResources(SetResourcesBindingModel model);
        
        ///<summary>
        ///  pay for a building construction
        ///</summary>
        Task<GameActionResult> PayForConstruction(PayForConstructionBindingModel model);
        
        ///<summary>
        /// Pay for a unit production
        ///</summary>
        Task<GameActionResult> PayForUnitProduction(PayForUnitProductionBindingModel model);
    }
}
