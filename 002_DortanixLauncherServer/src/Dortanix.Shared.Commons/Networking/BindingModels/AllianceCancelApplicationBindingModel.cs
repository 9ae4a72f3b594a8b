/*
 * Game action withdrawing an empire's application to an alliance, with both ids sent at
 * MessagePack keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceCancelApplicationBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }

        [Key(1)]
        public int EmpireId { get; set; }
    }
}
