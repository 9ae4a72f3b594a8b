namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Result codes for the block/unblock endpoints.
    /// </summary>
    public enum BlockStatusResult
    {
        /// <summary>
        /// Failure codes and outcomes share this enum; Unblocked and Blocked report the completed
        /// operation.
        /// </summary>
        Unknown,
        BlockingPlayerNotFound,
        BlockedPlayerNotFound,
        UnableToBlockSelf,
        PlayerAlreadyBlocked,
        PlayerWasNotBlocked,
        UnknownOperation,
        Unblocked,
        Blocked
    }
}
