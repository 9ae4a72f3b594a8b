/*
 * Moderator chat message for a channel, with an Anonymous flag. SenderID is a short, while
 * ChannelID is an int.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    [MessagePackObject()]
    public class ModMessageBindingModel : IGameAction
    {
        [Key(0)]
        public string Message { get; set; }
        [Key(1)]
        public int ChannelID { get; set; }
        [Key(2)]
        public short SenderID { get; set; }
        [Key(3)]
        public bool Anonymous { get; set; }
    }
}
