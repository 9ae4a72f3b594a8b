/*
 * Transaction lifecycle states numbered 0 to 8, with None at zero as the default value.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum TransactionState
    {
        None = 0,
        Pending = 1,

        Processing = 2,

        Complete = 3,

        Cancelled = 4,

        ApplyingForRefund = 5,

        Refunded = 6,

        Error = 7,

        AwaitingNotification = 8
    }
}
