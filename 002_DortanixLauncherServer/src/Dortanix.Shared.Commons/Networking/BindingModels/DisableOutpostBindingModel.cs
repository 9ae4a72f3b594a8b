using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{    
    [MessagePackObject(false)]
    public class DisableOutpostBindingModel : IGameAction
    {
        [Key(0)]
        public int OutpostId { get; set; }
    }
}
