/*
 * Carries the int event category of the commodity to start, under key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class StartCommodityBindingModel : IGameAction
    {
        [Key(0)]
        public int EventCategory { get; set; }
    }
}
