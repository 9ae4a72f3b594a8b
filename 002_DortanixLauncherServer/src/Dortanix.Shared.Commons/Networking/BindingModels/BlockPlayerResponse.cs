using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Contains information on whether the status of the player was changed due to addition to a block list.
    /// </summary>
    [MessagePackObject]
    public class BlockPlayerResponse
    {
        /// <summary>
        /// Returned as union case 10 of GameActionResult&lt;T&gt;. The current status is sent even
        /// when nothing changed.
        /// </summary>
        [Key(0)]
        public bool IsBlockStatusChange { get; set; }

        [Key(1)]
        public BlockStatusResult CurrentBlockStatus { get; set; }
    }
}
