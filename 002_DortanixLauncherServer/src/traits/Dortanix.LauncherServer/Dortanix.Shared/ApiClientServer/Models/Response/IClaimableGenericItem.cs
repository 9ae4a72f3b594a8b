/*
 * Claimable item with a type and charge usage, ChargesSpent out of ChargesMax.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IClaimableGenericItem : IClaimableItem
    {
        ClaimableItemType ClaimableItemType { get; }

        int ChargesMax { get; }

        int ChargesSpent { get; }
    }
}
