/*
 * Declares two asynchronous callbacks: one delivers an alliance invitation, the other removes one
 * identified by alliance and empire ids.
 */
using System.Threading.Tasks;
using Dortanix.Entities.Alliances;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IAllianceInvitationHubClient : IHubClient
    {
        Task OnAllianceInvitationReceived(AllianceInvitation invitation);
        Task OnAllianceInvitationRemoved(int allianceId, int empireId);
    }
}
