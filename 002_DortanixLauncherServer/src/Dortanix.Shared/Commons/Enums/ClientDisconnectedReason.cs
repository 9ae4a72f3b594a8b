/*
 * Lists reasons for a client disconnect, numbered implicitly from 0 (Unknown), so reordering the
 * members changes each one's number.
 */
namespace Dortanix.Shared.Commons
{
    public enum ClientDisconnectedReason
    {
        Unknown,
        ScheduledMaintenence,
        AdminTakeOver,
        RemovingPlayer,
        DebugOperation
    }
}
