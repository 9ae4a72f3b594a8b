/*
 * Cancels several unit production slots of one station in one request. The slot array may arrive
 * as nil or as an empty array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class CancelUnitProductionBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public int[] UnitProductionSlots { get; set; }
    }
}
