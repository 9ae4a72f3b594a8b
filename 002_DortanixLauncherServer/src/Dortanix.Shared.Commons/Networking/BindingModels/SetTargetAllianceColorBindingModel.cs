/*
 * Pairs a target alliance id with a color id, using keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetTargetAllianceColorBindingModel : IGameAction
    {
        [Key(0)]
        public int TargetAllianceId { get; set; }
        [Key(1)]
        public int ColorId { get; set; }
    }
}
