/*
 * Reply payload pairing a card id with a count, sent as a two-slot MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssignBuilderResponse
    {
        [Key(0)]
        public int CardId { get; set; }

        [Key(1)]
        public int Count { get; set; }
    }
}
