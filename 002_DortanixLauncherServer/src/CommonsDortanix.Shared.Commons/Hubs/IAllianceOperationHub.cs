/*
 * Pairs a request interface with its matching callback interface for scheduled alliance
 * operations. Request methods return GameActionResult, generic when data comes back: single or
 * listed operations as AScheduledAllianceOperation, while changes such as cancel, commit, create
 * and edit return the non-generic result. The callbacks push updates back either as a full
 * operation list or as one AllianceOperationDataModel per update, removal or completion.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace Dortanix.Shared.Commons.Hubs
{
    public interface IAllianceOperationHub : IHub
    {
        Task<GameActionResult<AScheduledAllianceOperation>> GetAllianceOperation(int operationId);
        Task<GameActionResult<IEnumerable<AScheduledAllianceOperation>>> GetAllianceOperations();
        Task<GameActionResult> CancelAllianceOperation(CancelAllianceOperationBindingModel model);
        Task<GameActionResult> CommitFleetsToAllianceOperation(CommitFleetsToAllianceOperationBindingModel model);
        Task<GameActionResult> CreateAllianceAssault(CreateAllianceAssaultOperationBindingModel model);
        Task<GameActionResult> CreateAllianceBuildStation(CreateAllianceBuildStationOperationBindingModel model);
        Task<GameActionResult> EditAllianceOperation(EditAllianceOperationBindingModel model);
    }
    
    namespace Client 
    {
        using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
        using Dortanix.Shared.Commons.Networking.DataModels;

        /// <summary>
        /// Declared in the nested Client namespace so it sits with the other hub client interfaces
        /// while staying in the same file as its hub.
        /// </summary>
        public interface IAllianceOperationHubClient : IHubClient
        {
            Task OnAllianceOperationsUpdated(IEnumerable<AScheduledAllianceOperation> operations);
            Task OnAllianceOperationUpdated(AllianceOperationDataModel operations);
            Task OnAllianceOperationRemoved(AllianceOperationDataModel operation);
            Task OnAllianceOperationCompleted(AllianceOperationDataModel operation);
        }
    }
}
