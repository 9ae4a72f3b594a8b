/*
 * Record of a player's purchase of an offer. It holds the cost and currency, the processing state,
 * timestamps for processing by the system, an admin and the game, and optionally the game the
 * purchase applies to.
 */
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{

    public class MonetaryTransactionResponseModel : IMonetaryTransaction, ICurrencyCodeAndIntegerBasedCost
    {
        public DateTime DateCreated { get; set; }
        public DateTime? DateUpdatedByAdmin { get; set; }
        public int Id { get; set; }
        public int RecordId { get; set; }
        public TransactionState State { get; set; }
        public DateTime? DateProcessed { get; set; }

        public int OfferId { get; set; }
        public int Cost { get; set; }
        public string Currency { get; set; }
        public Guid PlayerId { get; set; }
        public string PlayerUserName { get; set; }
        public Guid? UpdaterId { get; set; }

        public OfferResponseModel Offer { get; set; }
        public int? GameId { get; set; }
        public string GameName { get; set; }
        public DateTime? DateProcessedByGame { get; set; }
    }
}
