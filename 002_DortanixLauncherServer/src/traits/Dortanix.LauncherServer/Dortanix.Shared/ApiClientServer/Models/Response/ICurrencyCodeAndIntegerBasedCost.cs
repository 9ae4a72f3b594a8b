namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Cost is a whole number in the unit given by Currency.
    /// </summary>
    public interface ICurrencyCodeAndIntegerBasedCost
    {
        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        int Cost { get; set; }

        /// <summary>
        /// Gets or sets the currency code.
        /// </summary>
        string Currency { get; set; }
    }
}
