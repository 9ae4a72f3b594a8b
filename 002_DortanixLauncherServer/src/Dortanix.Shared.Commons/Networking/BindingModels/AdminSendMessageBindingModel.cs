/*
 * Admin game action carrying a single message string at MessagePack key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AdminSendMessageBindingModel : IGameAction
    {
        [Key(0)]
        public string Message { get; set; }
    }
}
