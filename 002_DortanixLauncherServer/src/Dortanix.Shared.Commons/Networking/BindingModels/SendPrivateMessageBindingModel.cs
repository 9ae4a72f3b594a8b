/*
 * Sends message text to a recipient named by a short player id. Uses keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendPrivateMessageBindingModel : IGameAction
    {
        [Key(0)]
        public short RecipientPlayerId { get; set; }
        [Key(1)]
        public string Message { get; set; }
    }
}
