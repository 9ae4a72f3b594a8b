/*
 * Identifies one movement to cancel by id, sent as a one-element MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class CancelMovementBindingModel : IGameAction
    {
        [Key(0)]
        public int MovementId { get; set; }
    }
}
