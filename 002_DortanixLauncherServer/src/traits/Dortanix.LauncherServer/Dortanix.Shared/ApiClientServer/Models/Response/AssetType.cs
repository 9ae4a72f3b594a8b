namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Denotes the type of asset involved in a commerce transaction.
    /// </summary>
    public enum AssetType
    {
        /// <summary>
        /// If this is outputted, then something went wrong, and the enum did not parse properly.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Only 2 and 18 are named; any other number gives an unnamed value.
        /// </summary>
        Plat = 2,

        CardBlueprintCurrency = 18
    }
}
