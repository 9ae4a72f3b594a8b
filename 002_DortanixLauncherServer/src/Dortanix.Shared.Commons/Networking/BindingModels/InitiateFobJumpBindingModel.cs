/*
 * Asks to move the object named by FobId to a destination hex, using keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class InitiateFobJumpBindingModel : IGameAction
    {
        [Key(0)]
        public int FobId { get; set; }
        [Key(1)]
        public HexIndex Destination { get; set; }
    }
}
