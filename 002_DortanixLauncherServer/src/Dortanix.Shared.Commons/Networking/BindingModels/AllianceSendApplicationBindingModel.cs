/*
 * Game action applying to an alliance with a titled message; the alliance id, title and body fill
 * MessagePack keys 0 to 2.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceSendApplicationBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }

        [Key(1)]
        public string MessageTitle { get; set; }

        [Key(2)]
        public string MessageBody { get; set; }
    }
}
