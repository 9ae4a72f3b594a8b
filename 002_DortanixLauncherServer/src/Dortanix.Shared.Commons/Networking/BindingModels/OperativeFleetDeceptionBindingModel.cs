/*
 * Pairs a station id with a FleetDeceptionType. The bare MessagePackObject attribute uses index
 * keys by default, the same as passing false.
 */
using MessagePack;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class OperativeFleetDeceptionBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public FleetDeceptionType DeceptionType { get; set; }
    }
}
