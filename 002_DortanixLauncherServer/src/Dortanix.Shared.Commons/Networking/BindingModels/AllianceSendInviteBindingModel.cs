/*
 * Game action inviting an empire into an alliance with a titled message; recipient id, title and
 * body fill MessagePack keys 0 to 2.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceSendInviteBindingModel : IGameAction
    {
        [Key(0)]
        public int RecipientEmpireId { get; set; }

        [Key(1)]
        public string MessageTitle { get; set; }

        [Key(2)]
        public string MessageBody { get; set; }
    }
}
