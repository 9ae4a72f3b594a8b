/*
 * Names the empire that is to become alliance leader. No alliance id is sent with it.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetAllianceLeaderBindingModel : IGameAction
    {
        [Key(0)]
        public int NewLeaderEmpireId { get; set; }
    }
}
