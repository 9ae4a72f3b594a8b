/*
 * Defines the server methods an admin client can call, most taking one binding model and all
 * returning a Task. Most results are GameActionResult, with a few other result shapes.
 */
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses.Admin;
using Dortanix.Shared.Results;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dortanix.Shared.Commons.Hubs.Server
{
    public interface IAdminHub : IHub
    {
        /// <summary>
        /// Wraps the admin flag in GameActionResult&lt;bool&gt;, so the client reads both the
        /// outcome and the flag.
        /// </summary>
        Task<GameActionResult<bool>> GetIsAdmin();
        /// <summary>
        /// Returns a bare sequence of short ids, not a GameActionResult; short matches the player
        /// ids in the player client callbacks.
        /// </summary>
        Task<IEnumerable<short>> ListIdlePlayers();
        Task<GameActionResult> ConvertToNpc(AdminConvertToNpcBindingModel model);
        Task<GameActionResult> CreateNpc(AdminCreateNpcBindingModel model);
        Task<GameActionResult> CreateOutpost(AdminCreateOutpostBindingModel model);
        Task<GameActionResult> CreateResources(AdminCreateResourcesBindingModel model);
        Task<GameActionResult> CreateStation(AdminCreateStationBindingModel model);
        Task<GameActionResult> DepositInfrastructurePoints(AdminDepositInfrastructurePointsBindingModel model);
        Task<GameActionResult> GiveCardToPlayer(AdminGiveCardToPlayerBindingModel model);
        Task<GameActionResult> ModifyGarrison(AdminModifyGarrisonBindingModel model);
        Task<GameActionResult> ModifyOperatives(AdminModifyOperativesBindingModel model);
        Task<GameActionResult> ModifyPlayerName(AdminModifyPlayerNameBindingModel model);
        Task<GameActionResult> ModifyCredits(AdminModifyCreditsBindingModel model);
        Task<GameActionResult> AdminOperation(AdminOperationBindingModel model);
        Task<GameActionResult> RemoveCardFromPlayer(AdminRemoveCardFromPlayerBindingModel model);
        Task<GameActionResult> RemoveNpcStation(AdminRemoveNpcStationBindingModel model);
        /// <summary>
        /// Returns its own DisableEmpiresResult type instead of GameActionResult.
        /// </summary>
        Task<DisableEmpiresResult> DisableEmpire(DisableEmpireBindingModel model);
        Task<GameActionResult> SendMessage(AdminSendMessageBindingModel model);
        Task<GameActionResult> TakeOver(AdminTakeOverBindingModel model);
        /// <summary>
        /// Besides GetIsAdmin, this is the only admin action whose result carries a payload.
        /// </summary>
        Task<GameActionResult<AdminReleasePlayerResponse>> ReleasePlayer(AdminReleasePlayerBindingModel model);
        Task<GameActionResult> ToggleRude(AdminToggleRudeBindingModel model);
        Task<GameActionResult> UpgradeOutpost(AdminUpgradeOutpostBindingModel model);
        /// <summary>
        /// Takes no model.
        /// </summary>
        Task<GameActionResult> UpdateJsonFiles();
        Task<GameActionResult> ChangeBuildingLevel(AdminChangeBuildingLevelBindingModel model);
    }
}
