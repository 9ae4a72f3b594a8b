/*
 * Names the target station under key 0, with the default index-keyed MessagePack layout.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class OperativeSpyBindingModel : IGameAction
    {
        [Key(0)]
        public int TargetStationId { get; set; }
    }
}
