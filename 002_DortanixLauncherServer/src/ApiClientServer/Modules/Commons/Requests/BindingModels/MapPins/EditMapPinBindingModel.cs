/*
 * Request carrying a whole MapPin to edit, sent under a single MessagePack key.
 */
using Dortanix.Shared.Commons.Entities.MapPins;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    [MessagePackObject()]
    public class EditMapPinBindingModel : IGameAction
    {
        [Key(0)]
        public MapPin MapPin { get; set; }
    }
}
