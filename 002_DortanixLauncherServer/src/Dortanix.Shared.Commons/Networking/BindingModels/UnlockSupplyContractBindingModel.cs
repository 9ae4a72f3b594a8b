/*
 * Identifies the supply contract offer to unlock, under key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class UnlockSupplyContractBindingModel : IGameAction
    {
        [Key(0)]
        public int OfferId { get; set; }
    }
}
