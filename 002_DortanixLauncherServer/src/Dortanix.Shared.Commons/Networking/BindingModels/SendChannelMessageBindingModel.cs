/*
 * Carries a short player id, a channel id and the message text, using keys 0 to 2. Null text is
 * sent as nil.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendChannelMessageBindingModel : IGameAction
    {
        [Key(0)]
        public short PlayerId { get; set; }
        [Key(1)]
        public int ChannelId { get; set; }
        [Key(2)]
        public string Message { get; set; }
    }
}
