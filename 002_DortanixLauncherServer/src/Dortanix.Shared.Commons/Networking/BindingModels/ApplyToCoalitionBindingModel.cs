/*
 * Game action naming a coalition to apply to; it carries no MessagePack attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class ApplyToCoalitionBindingModel : IGameAction
    {
        public int CoalitionId { get; set; }
    }
}
