/*
 * Names the stream to stop by its origin station alone, under key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class StopResourceStreamBindingModel : IGameAction
    {
        [Key(0)]
        public int OriginStationId { get; set; }
    }
}
