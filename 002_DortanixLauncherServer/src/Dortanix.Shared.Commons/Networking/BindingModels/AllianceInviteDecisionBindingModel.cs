/*
 * Game action giving a boolean answer to one alliance invitation, identified by invitation id
 * rather than by alliance.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceInviteDecisionBindingModel : IGameAction
    {
        [Key(0)]
        public int InvitationId { get; set; }

        [Key(1)]
        public bool Decision { get; set; }
    }
}
