/*
 * Request to place a map pin: its class, hex position, title and description. The alliance,
 * private and public placement requests reuse these keys unchanged.
 */
using Dortanix.Shared.Commons.Entities.MapPins;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    [MessagePackObject()]
    public class PlaceMapPinBindingModel : IGameAction
    {
        [Key(0)]
        public MapPinClass Class { get; set; }
        [Key(1)]
        public HexIndex Position { get; set; }
        [Key(2)]
        public string Title { get; set; }
        [Key(3)]
        public string Description { get; set; }
    }
}
