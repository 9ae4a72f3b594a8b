/*
 * Carries a coalition id and a boolean answer to its invite, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CoalitionInviteDecisionBindingModel : IGameAction
    {
        public int CoalitionId { get; set; }

        public bool Decision { get; set; }
    }
}
