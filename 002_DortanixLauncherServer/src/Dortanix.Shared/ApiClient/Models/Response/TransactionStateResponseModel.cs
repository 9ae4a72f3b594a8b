/*
 * Reports the current state of the transaction with the given id.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class TransactionStateResponseModel
    {
        public int Id { get; set; }

        public TransactionState State { get; set; }
    }
}
