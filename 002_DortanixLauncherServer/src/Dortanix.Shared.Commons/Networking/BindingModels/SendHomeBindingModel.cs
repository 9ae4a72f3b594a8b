/*
 * Names the fleet to send home. Uses key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendHomeBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
    }
}
