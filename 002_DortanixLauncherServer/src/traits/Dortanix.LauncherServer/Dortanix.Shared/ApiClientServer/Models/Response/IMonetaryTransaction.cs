using Dortanix.Shared.ApiClientServer;
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// A monetary commerce transaction.
    /// </summary>
    public interface IMonetaryTransaction
    {
        /// <summary>
        /// The integer Id of the monetary transaction.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// The <see cref="DateTime"/> of the transaction.
        /// </summary>
        DateTime DateCreated { get; }

        /// <summary>
        /// The date the transaction was updated by an admin.
        /// </summary>
        DateTime? DateUpdatedByAdmin { get; }

        /// <summary>
        /// The <see cref="TransactionState"/> of the transaction.
        /// </summary>
        TransactionState State { get; }

        /// <summary>
        /// The date the transaction was processed.
        /// </summary>
        DateTime? DateProcessed { get; }

        /// <summary>
        /// The integer Id of the offer of the transaction.
        /// </summary>
        int OfferId { get; }

        /// <summary>
        /// The cost of this commerce item.
        /// </summary>
        int Cost { get; }

        /// <summary>
        /// Currency of the cost.
        /// </summary>
        string Currency { get; }

        /// <summary>
        /// The unique identifier of the player.
        /// </summary>
        Guid PlayerId { get; }

        /// <summary>
        /// The ID of the player who performs the update.
        /// </summary>
        Guid? UpdaterId { get; }
    }
}
