/*
 * Moderator request to warn an empire, named by id, with a reason.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    [MessagePackObject()]
    public class ModWarnBindingModel : IGameAction
    {
        [Key(0)]
        public int TargetEmpireID { get; set; }
        [Key(1)]
        public string Reason { get; set; }
    }
}
