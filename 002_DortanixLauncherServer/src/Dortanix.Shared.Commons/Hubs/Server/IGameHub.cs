/*
 * Combines the per-area hub interfaces into one IGameHub and adds calls for entering and joining a
 * game, creating players and reading game-wide data.
 */
using Dortanix.Commons;
using Dortanix.Commons.Rules;


using Dortanix.Shared.Commons.Entities.GameInformation;

using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Responses.Players;
using System.Threading.Tasks;

namespace Dortanix.Shared.Commons.Hubs.Server
{
    /// <summary>
    /// IHub is listed here even though IChatHub already extends it; C# merges repeated bases, so
    /// implementers still see one set of members.
    /// </summary>
    public interface IGameHub : IAllianceHub, IHub, IAllianceOperationHub, IInventoryHub, IChatHub, IEmpireHub, IFleetHub, IFleetMovementHub, IMapHub, IMessageHub, IOutpostHub, IPointOfInterestHub, IStationHub, IStoreHub,
        ITaskHub, INotificationHub, IModeratorHub, IVanityHub, IMapPinHub
    {
        Task<GameActionResult<EnterGameResultCode>> EnterGame(EnterGameBindingModel model);
        Task<GameActionResult<JoinGameResponse>> JoinGame();
        Task<GameActionResult<AddPlayerResultCode>> AddPlayer(AddPlayerBindingModel model);
        /// <summary>
        /// GetRuleset, GetPlayers and GetCurrentTime return their types directly instead of
        /// wrapping them in GameActionResult like the other calls.
        /// </summary>
        Task<RulesetHeaderModel> GetRuleset();
        Task<GameActionResult<GameInfo>> GetGameInfo();
        Task<GameActionResult<GetPlayerCreationInfoResponse>> GetPlayerCreationInfo(GetPlayerCreationInfoBindingModel model);
        Task<GameActionResult<GameServerStats>> GetServerStats();
        Task<GetPlayersResponse> GetPlayers();
        /// <summary>
        /// Takes the client's ticks as a long.
        /// </summary>
        Task<CurrentTimeResponse> GetCurrentTime(long clientTicks);
        Task<GameActionResult> ClientViewModeChanged(ClientChangedViewModeBindingModel model);
        /// <summary>
        /// Takes a raw command string rather than a binding model.
        /// </summary>
        Task<GameActionResult> DebugOperation(string commandString);
    }
}
