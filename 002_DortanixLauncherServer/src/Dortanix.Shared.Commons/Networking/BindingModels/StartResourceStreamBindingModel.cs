/*
 * Starts streaming ResourcesToStream from one station to another, using keys 0 to 2. The matching
 * stop request names only the origin station.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class StartResourceStreamBindingModel : IGameAction
    {
        [Key(0)]
        public int FromStationId { get; set; }
        [Key(1)]
        public int ToStationId { get; set; }
        [Key(2)]
        public DynamicResource ResourcesToStream { get; set; }
    }
}
