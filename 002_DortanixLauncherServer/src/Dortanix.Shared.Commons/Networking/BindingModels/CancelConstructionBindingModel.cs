/*
 * Names a station and one of its construction slots to cancel, sent as keys 0 and 1 of a
 * MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class CancelConstructionBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public int ConstructionSlotIndex { get; set; }
    }
}
