/*
 * Identifies one departure to cancel by id, sent as a one-element MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class CancelDepartureBindingModel : IGameAction
    {
        [Key(0)]
        public int DepartureId { get; set; }
    }
}
