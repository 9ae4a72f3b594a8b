namespace Dortanix.Shared.Results
{
    /// <summary>
    /// Disable empires error.
    /// </summary>
    public enum DisableEmpiresError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// One or more empire ids not found.
        /// </summary>
        OneOrMoreEmpireIdsNotFound,
        /// <summary>
        /// API returned errors.
        /// </summary>
        ApiReturnedErrors,
        /// <summary>
        /// Game master cannot disable empire being controlled.
        /// </summary>
        GameMasterCannotDisableEmpireBeingControlled
    }
}
