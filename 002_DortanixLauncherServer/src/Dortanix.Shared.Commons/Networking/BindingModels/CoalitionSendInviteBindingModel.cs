/*
 * Holds the id of the alliance to invite into a coalition, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CoalitionSendInviteBindingModel : IGameAction
    {
        public int TargetAllianceId { get; set; }
    }
}
