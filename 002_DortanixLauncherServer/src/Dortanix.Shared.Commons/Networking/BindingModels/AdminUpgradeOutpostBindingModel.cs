/*
 * Admin game action pairing an outpost id with the upgrade type to apply, serialized as a
 * two-element MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AdminUpgradeOutpostBindingModel : IGameAction
    {
        [Key(0)]
        public int OutpostId { get; set; }

        [Key(1)]
        public OutpostUpgradeType UpgradeType { get; set; }
    }
}
