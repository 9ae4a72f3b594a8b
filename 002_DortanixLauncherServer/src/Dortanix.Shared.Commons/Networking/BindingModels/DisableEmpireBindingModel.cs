using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class DisableEmpireBindingModel : IGameAction
    {
        [Key(0)]
        public int EmpireId { get; set; }
    }
}
