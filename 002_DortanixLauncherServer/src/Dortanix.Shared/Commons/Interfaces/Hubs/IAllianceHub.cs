/*
 * Declares the alliance calls a client makes on a hub, all of them asynchronous. Queries return
 * their data wrapped in GameActionResult<T>, except GetAlliances, which returns its response bare.
 * Most commands take one binding model and return a plain GameActionResult, while disband, expel,
 * leave, set-leader and set-member-role return their own result types.
 */
using Dortanix.ClientObjects.Alliances;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Responses.Alliances;
using Dortanix.Shared.Responses.Alliances;
using System.Threading.Tasks;

namespace Dortanix.Shared.Commons.Hubs
{
    public interface IAllianceHub : IHub
    {
        /*  ALLIANCE QUERY METHODS  (Client to Server)  */
        Task<GameActionResult<GetAllianceMemberListResponse>> GetAllianceMemberList(int allianceId);
        Task<GameActionResult<AllianceInfo>> GetAllianceProfile(int allianceId);
        Task<GameActionResult<AllianceInvitePacket>> GetAllianceInvites();
        Task<GameActionResult<AllianceInvitePacket>> GetAllianceRecruitmentInvites();
        Task<GetAlliancesResponse> GetAlliances();


        /*  ALLIANCE COMMAND METHODS    (Client to Server)  */
        Task<GameActionResult> AddAllianceRelation(AddAllianceRelationBindingModel model);
        Task<GameActionResult> AddRelation(AddAllianceRelationBindingModel model);
        Task<GameActionResult> AllianceApplicationDecision(AllianceApplicationDecisionBindingModel model);
        Task<GameActionResult> SendApplication(AllianceSendApplicationBindingModel model);
        Task<GameActionResult> CancelApplication(AllianceCancelApplicationBindingModel model);
        Task<GameActionResult> CancelAllianceInvite(AllianceCancelInviteBindingModel model);
        Task<GameActionResult> CreateAlliance(CreateAllianceBindingModel model);
        Task<GameActionResult> CreateAllianceRole(CreateAllianceRoleBindingModel model);
        Task<GameActionResult> DeleteAllianceRole(DeleteAllianceRoleBindingModel model);
        Task<GameActionResult> UpdateAllianceRole(UpdateAllianceRoleBindingModel model);

        /// <summary>
        /// Memos follow the same create, delete and update pattern as roles, each with its own
        /// binding model.
        /// </summary>
        Task<GameActionResult> CreateAllianceMemo(CreateAllianceMemoBindingModel model);
        Task<GameActionResult> DeleteAllianceMemo(DeleteAllianceMemoBindingModel model);
        Task<GameActionResult> UpdateAllianceMemo(UpdateAllianceMemoBindingModel model);

        /// <summary>
        /// DisbandAlliance and LeaveAlliance take no arguments, so the caller does not pass the
        /// alliance or player they act on.
        /// </summary>
        Task<DisbandAllianceResult> DisbandAlliance();

        Task<ExpelAllianceMemberResult> ExpelMember(ExpelAllianceMemberBindingModel model);

        Task<GameActionResult> InviteDecision(AllianceInviteDecisionBindingModel model);

        Task<LeaveAllianceResult> LeaveAlliance();
        Task<GameActionResult> RemoveAllianceRelation(RemoveAllianceRelationBindingModel model);

        Task<GameActionResult> SendInvite(AllianceSendInviteBindingModel model);

        Task<SetAllianceLeaderResult> SetAllianceLeader(SetAllianceLeaderBindingModel model);
        Task<SetAllianceMemberRoleResult> SetAllianceMemberRole(SetAllianceMemberRoleBindingModel model);
        Task<GameActionResult> SetAllianceRoleName(SetAllianceRoleNameBindingModel model);
        Task<GameActionResult> SetTargetAllianceColor(SetTargetAllianceColorBindingModel model);
        Task<GameActionResult> SetAllianceDescription(SetAllianceDescriptionBindingModel model);
        Task<GameActionResult> SetAllianceCrest(SetAllianceCrestBindingModel model);
    }
}
