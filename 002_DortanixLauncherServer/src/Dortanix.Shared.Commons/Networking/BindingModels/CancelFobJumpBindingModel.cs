/*
 * Game action cancelling a Fob jump, identified by FobId at key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CancelFobJumpBindingModel : IGameAction
    {
        [Key(0)]
        public int FobId { get; set; }
    }
}
