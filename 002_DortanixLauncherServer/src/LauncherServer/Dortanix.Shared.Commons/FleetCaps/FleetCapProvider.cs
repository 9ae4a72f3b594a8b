/*
 * MessagePack record of one fleet-cap contribution, giving its reference type, reference id and
 * amount.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.FleetCaps
{
    [MessagePackObject]
    public class FleetCapProvider
    {
        /// <summary>
        /// The key indices fix the serialized field order.
        /// </summary>
        [Key(0)]
        public FleetCapReferenceType ReferenceType { get; set; }
        [Key(1)]
        public short ReferenceId { get; set; }
        [Key(2)]
        public int Amount { get; set; }
    }
}
