/*
 * Declares the chat calls a client makes to the server, each returning a GameActionResult, three
 * of them with a payload.
 */
using Dortanix.Shared.Commons.ClientObjects;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dortanix.Shared.Commons.Hubs.Server
{
    public interface IChatHub : IHub
    {
        Task<GameActionResult> SendChannelMessage(SendChannelMessageBindingModel model);
        /// <summary>
        /// Returns a ChatServiceResponseCode inside the result, so a send yields a service code as
        /// well as the outcome.
        /// </summary>
        Task<GameActionResult<ChatServiceResponseCode>> SendPrivateMessage(SendPrivateMessageBindingModel model);
        Task<GameActionResult<IEnumerable<ChatChannelModel>>> GetChatChannels();
        Task<GameActionResult<BlockPlayerResponse>> BlockPlayer(BlockPlayerBindingModel model);
    }
}
