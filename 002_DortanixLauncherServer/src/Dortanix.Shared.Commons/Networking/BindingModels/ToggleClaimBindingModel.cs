/*
 * Names the hex whose claim is toggled, under key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ToggleClaimBindingModel : IGameAction
    {
        [Key(0)]
        public HexIndex Target { get; set; }
    }
}
