/*
 * Declares asynchronous callbacks for alliance state changes, each returning a bare Task so
 * receivers send nothing back. Most identify the alliance by an integer id and carry only the
 * changed field, so a receiver must already hold that alliance's data to apply them.
 * OnAlliancesAdded supplies whole data models that can seed that state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Responses.Alliances;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IAllianceHubClient : IHubClient
    {
        Task OnAlliancesAdded(IEnumerable<AllianceDataModel> alliances);
        Task OnAllianceDisbanded(int allianceId);
        Task OnAllianceRelationChanged(int allianceId, int otherAllianceId, AllianceRelationType relation);
        Task OnAllianceColorChanged(int allianceId, int otherAllianceId, int colorId);
        Task OnAllianceApplicationAdded(int allianceId, int empireId, string messageTitle, string messageBody);
        Task OnAllianceApplicationRemoved(int allianceId, int empireId);
        Task OnAllianceAvailabilityChanged(int allianceId, bool available);
        Task OnAllianceMemberRoleChanged(int allianceId, int empireId, int roleId);
        Task OnAllianceRoleChanged(int allianceId, AllianceRole role);
        Task OnAllianceRoleAdded(int allianceId, AllianceRole role);
        /// <summary>
        /// Supplies both the removed role id and a replacement role id in one call.
        /// </summary>
        Task OnAllianceRoleRemoved(int allianceId, int roleId, int replacementRoleId);
        Task OnAllianceMemoChanged(int allianceId, AllianceMemo memo);
        Task OnAllianceMemoAdded(int allianceId, AllianceMemo memo);
        Task OnAllianceMemoRemoved(int allianceId, int memoId);
        Task OnAllianceCompanyCountChanged(int allianceId, int companyCount);
        Task OnAllianceDescriptionChanged(int allianceId, string description);
        Task OnAllianceCrestChanged(int allianceId, AllianceCrest crest);
        Task OnAllianceNameUpdated(int allianceId, string name);
        /// <summary>
        /// Unlike the other member events, takes a single response object instead of separate
        /// alliance and empire ids.
        /// </summary>
        Task OnAllianceMemberJoined(AllianceMemberJoinedResponse response);
        Task OnAllianceMemberLeft(int allianceId, int empireId);
    }
}
