/*
 * Names the two alliances whose relation is removed. Uses keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class RemoveAllianceRelationBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }
        [Key(1)]
        public int OtherAllianceId { get; set; }
    }
}
