/*
 * Asks to trade resources given from a station for one target resource type, using keys 0 to 3.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ExchangeResourcesBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public ResourceType TargetResource { get; set; }
        [Key(2)]
        public DynamicResource ResourcesToGive { get; set; }
        /// <summary>
        /// Null when no card is used, and then MessagePack writes it as nil.
        /// </summary>
        [Key(3)]
        public int? CardId { get; set; }
    }
}
