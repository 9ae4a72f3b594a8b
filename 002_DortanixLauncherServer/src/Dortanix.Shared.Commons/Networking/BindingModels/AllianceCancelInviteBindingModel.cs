/*
 * Game action cancelling an alliance invite, identified only by the invited empire's id.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceCancelInviteBindingModel : IGameAction
    {
        [Key(0)]
        public int InvitedEmpireId { get; set; }
    }
}
