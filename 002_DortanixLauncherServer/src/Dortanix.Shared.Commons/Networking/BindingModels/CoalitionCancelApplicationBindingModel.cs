/*
 * Holds the coalition id of an application to withdraw, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CoalitionCancelApplicationBindingModel : IGameAction
    {
        public int CoalitionId { get; set; }
    }
}
