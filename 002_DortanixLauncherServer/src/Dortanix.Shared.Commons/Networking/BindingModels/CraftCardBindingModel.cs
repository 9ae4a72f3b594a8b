using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CraftCardBindingModel : IGameAction
    {
        [Key(0)]
        public int CardId { get; set; }
    }
}
