/*
 * Pairs a fleet id with the number of units to transfer, using keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class TransferUnitsBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
        [Key(1)]
        public int Amount { get; set; }
    }
}
