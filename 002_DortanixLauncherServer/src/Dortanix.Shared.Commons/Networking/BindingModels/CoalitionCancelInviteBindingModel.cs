/*
 * Holds the target alliance id of an invite to withdraw, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CoalitionCancelInviteBindingModel : IGameAction
    {
        public int TargetAllianceId { get; set; }
    }
}
