/*
 * Marks policy slot kinds as bit flags that can be combined, so Military | Industry is 1 + 4 = 5.
 */
using System;

namespace Dortanix.Shared.Commons
{
    [Flags]
    public enum PolicySlot
    {
        Unknown = 0,
        Military = 1,
        Domain = 2,
        Industry = 4,
        Wildcard = 8,
        DeadZone = 16
    }
}
