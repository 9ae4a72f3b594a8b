/*
 * Holds the id of the member alliance that is to lead the coalition, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class SetCoalitionLeaderBindingModel : IGameAction
    {
        public int MemberAllianceId { get; set; }
    }
}
