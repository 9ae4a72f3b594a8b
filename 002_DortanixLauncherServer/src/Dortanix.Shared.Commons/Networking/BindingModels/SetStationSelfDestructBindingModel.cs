/*
 * Game action switching self-destruct on or off for one station, using a station id and an
 * IsActive flag.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class SetStationSelfDestructBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public bool IsActive { get; set; }
    }
}
