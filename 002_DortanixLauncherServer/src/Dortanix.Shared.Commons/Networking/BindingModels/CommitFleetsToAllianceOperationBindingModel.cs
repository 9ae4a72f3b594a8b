/*
 * Game action committing fleets to an alliance operation. It carries the operation id, the fleet
 * ids, the resources committed and the hex the fleets start from, at MessagePack keys 0 to 3.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CommitFleetsToAllianceOperationBindingModel : IGameAction
    {
        [Key(0)]
        public int OperationId { get; set; }

        [Key(1)]
        public int[] FleetIds { get; set; }

        [Key(2)]
        public DynamicResource ResourcesCommited { get; set; }

        [Key(3)]
        public HexIndex OriginPosition { get; set; }
    }
}
