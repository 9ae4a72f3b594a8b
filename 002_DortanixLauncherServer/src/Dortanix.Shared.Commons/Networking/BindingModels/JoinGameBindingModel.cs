/*
 * Game action carrying a connection id string, without MessagePack attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class JoinGameBindingModel : IGameAction
    {
        public string ConnectionId { get; set; }
    }
}
