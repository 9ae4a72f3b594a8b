/*
 * Game event states as bit flags.
 */
using System;

namespace Dortanix.GameEvents
{
    [Flags]
    public enum GameEventState : byte
    {
        Uninitialized = 0,
        Unspawned = 1,
        Pending = 2,
        Active = 4,
        Discarded = 8,
        /// <summary>
        /// Equals 6; (state &amp; Visible) != 0 matches either Pending or Active, whereas
        /// HasFlag(Visible) needs both bits.
        /// </summary>
        Visible = Pending | Active,
    }
}
