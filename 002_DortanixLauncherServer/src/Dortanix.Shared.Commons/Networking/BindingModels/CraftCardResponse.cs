using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CraftCardResponse
    {
        [Key(0)]
        public int CreditCost { get; set; }
    }
}
