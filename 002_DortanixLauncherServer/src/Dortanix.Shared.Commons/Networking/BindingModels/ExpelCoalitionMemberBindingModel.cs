/*
 * Holds the id of the member alliance to expel, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class ExpelCoalitionMemberBindingModel : IGameAction
    {
        public int MemberAllianceId { get; set; }
    }
}
