/*
 * Names the member empire to expel, as a one-key MessagePack object.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ExpelAllianceMemberBindingModel : IGameAction
    {
        [Key(0)]
        public int MemberEmpireId { get; set; }
    }
}
