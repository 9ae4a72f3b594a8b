/*
 * Request to remove a map pin, identified only by its id.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    [MessagePackObject()]
    public class RemoveMapPinBindingModel : IGameAction
    {
        [Key(0)]
        public int MapPinId { get; set; }
    }
}
