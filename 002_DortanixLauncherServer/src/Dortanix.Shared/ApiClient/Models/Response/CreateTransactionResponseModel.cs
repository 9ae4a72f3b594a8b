/*
 * Pairs a created monetary transaction with the offer it was made for, in one response.
 */
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class CreateTransactionResponseModel
    {
        public MonetaryTransactionResponseModel Transaction { get; set; }

        public OfferResponseModel Offer { get; set; }
    }
}
