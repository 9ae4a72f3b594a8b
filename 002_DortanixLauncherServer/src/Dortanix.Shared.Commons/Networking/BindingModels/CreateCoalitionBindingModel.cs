/*
 * Carries the name and description of a new coalition, with no MessagePack keys.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CreateCoalitionBindingModel : IGameAction
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
