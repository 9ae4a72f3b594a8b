/*
 * Declares asynchronous chat callbacks that add or remove channels by model or id, deliver
 * messages, report a rude-message notice per channel, and signal block status changes per empire.
 */
using System.Threading.Tasks;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.ClientObjects;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IChatHubClient : IHubClient
    {
        Task OnChatChannelAdded(ChatChannelModel channel);
        Task OnChatChannelRemoved(int channelId);
        Task OnChatMessageReceived(ChatMessageModel message);
        Task OnChatRudeMessageSent(int channelId);
        Task OnAdminMessageReceived(string message);
        Task OnBlockStatusChanged(int empireId, BlockOpCode newBlockStatus);
    }
}
