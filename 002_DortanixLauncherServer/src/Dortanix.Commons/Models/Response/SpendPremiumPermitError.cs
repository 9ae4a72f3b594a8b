namespace Dortanix.Shared.Models.Response
{
    /// <summary>
    /// Spend premium permit error.
    /// </summary>
    public enum SpendPremiumPermitError
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// API responded with errors.
        /// </summary>
        ApiReturnedErrors,
        /// <summary>
        /// Card  is not in inventory.
        /// </summary>
        CardNotInInventory,
        /// <summary>
        /// Item is not premium permit.
        /// </summary>
        ItemIsNotPremiumPermit,
        /// <summary>
        /// Card is not premium permit.
        /// </summary>
        CardIsNotPremiumPermit
    }
}
