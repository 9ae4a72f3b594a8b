/*
 * Extension that lists which policy slot kinds are compatible with a given slot; the sequence is
 * produced lazily by an iterator, so nothing runs until it is enumerated.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.Commons
{
    public static class _PolicySlotHelper
    {
        public static IEnumerable<PolicySlot> GetCompatibleForSlot(this PolicySlot slot) {
            switch (slot)
            {
                case PolicySlot.Military:
                    yield return PolicySlot.Military;
                    break;
                case PolicySlot.Domain:
                    yield return PolicySlot.Domain;
                    break;
                case PolicySlot.Industry:
                    yield return PolicySlot.Industry;
                    break;
                // A wildcard slot is compatible with every listed kind, yielded in the order
                // Domain, Military, Industry, Wildcard.
                case PolicySlot.Wildcard:
                    yield return PolicySlot.Domain;
                    yield return PolicySlot.Military;
                    yield return PolicySlot.Industry;
                    yield return PolicySlot.Wildcard;
                    break;
                case PolicySlot.DeadZone:
                    yield return PolicySlot.DeadZone;
                    break;
                // Any other value yields an empty sequence rather than throwing.
                default:
                    break;
            }
        }
    }
}
