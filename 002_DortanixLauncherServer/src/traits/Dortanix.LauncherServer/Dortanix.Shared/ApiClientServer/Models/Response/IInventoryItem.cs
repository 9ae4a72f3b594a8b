using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// These are items that are player-related.
    /// </summary>
    public interface IInventoryItem
    {
        /// <summary>
        /// The ID of the item.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Date this row was created.
        /// </summary>
        DateTime DateCreated { get; }

        /// <summary>
        /// Date the item was seen by its owner.
        /// If no date is there, then the item was not seen.
        /// </summary>
        DateTime? DateSeenByOwner { get; }
    }
}
