namespace Dortanix.Shared.Responses.Policies
{
    /// <summary>
    /// Assign policy faction error.
    /// </summary>
    public enum AssignPolicyFactionError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Empire not found.
        /// </summary>
        EmpireNotFound,
        /// <summary>
        /// Empire has not reached required level.
        /// </summary>
        EmpireHasNotReachedRequiredLevel,
        /// <summary>
        /// API response has errors.
        /// </summary>
        ApiResponseHasErrors,
        /// <summary>
        /// Faction is missing from API response.
        /// </summary>
        FactionIsMissingFromApiResponse,
        /// <summary>
        /// Faction is locked for player.
        /// </summary>
        FactionIsLockedForPlayer,
        /// <summary>
        /// Empire policy profile not found.
        /// </summary>
        EmpirePolicyProfileNotFound,
        /// <summary>
        /// Empire card inventory not found.
        /// </summary>
        EmpireCardInventoryNotFound,
        /// <summary>
        /// Empire lacks card for faction change.
        /// </summary>
        EmpireLacksCardForFactionChange,
        /// <summary>
        /// Unable to with draw card from empire.
        /// </summary>
        UnableToWithdrawCardFromEmpire,
        /// <summary>
        /// Empire already has this faction assigned.
        /// </summary>
        EmpireAlreadyHasThisFactionAssigned
    }
}
