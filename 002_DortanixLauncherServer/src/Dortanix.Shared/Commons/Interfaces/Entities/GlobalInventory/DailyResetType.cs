using System;

namespace Dortanix.Shared.Commons.Entities.GlobalInventory
{
    /// <summary>
    /// When applied to an item in the global inventory lets the server know what type of day reset this item uses
    /// Currently, the DailyResetType.None implies that the item should NOT have its counters reset at any point.
    /// Clients should not use this value to figure out the particular date on which the item should reset (as the server controls that)
    /// </summary>
    public enum DailyResetType
    {
        /// <summary>
        /// Don't reset this item with a "system level", but controlled by someone using <see cref="IGlobalInventoryItem.ResetOnDate(System.DateTime)"/>
        /// </summary>
        None = 0,
        /// <summary>
        /// Reset at 04:30 UTC
        /// </summary>
        Daily = 1,
        /// <summary>
        /// Reset on September 1st (subject to change)
        /// </summary>
        Weekly = 2,
        /// <summary>
        /// Reset on the first of every month
        /// </summary>
        Monthly = 3,
        /// <summary>
        /// Ths property is not relevant for this type.
        /// </summary>
        PerGame = 4
    }
}
