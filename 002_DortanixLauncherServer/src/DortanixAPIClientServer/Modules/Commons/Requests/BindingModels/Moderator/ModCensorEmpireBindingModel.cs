/*
 * Moderator request to censor an empire, named by id, with a reason.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    [MessagePackObject()]
    public class ModCensorEmpireBindingModel : IGameAction
    {
        [Key(0)]
        public int TargetEmpireId { get; set; }
        [Key(1)]
        public string Reason { get; set; }
    }
}
