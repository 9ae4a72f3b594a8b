/*
 * Game action carrying a target player's short id and a BlockOpCode that selects which block
 * operation applies.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class BlockPlayerBindingModel : IGameAction
    {
        [Key(0)]
        public short TargetPlayerId { get; set; }

        [Key(1)]
        public BlockOpCode OpCode { get; set; }
    }
}
