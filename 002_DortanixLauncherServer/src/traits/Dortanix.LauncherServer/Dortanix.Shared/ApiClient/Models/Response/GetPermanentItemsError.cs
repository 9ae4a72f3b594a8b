/*
 * Its sole member, PlayerDoesNotExist, is zero, the enum's default value.
 */
namespace Dortanix.Shared.ApiClient.Models.Response
{
    public enum GetPermanentItemsError
    {
        PlayerDoesNotExist = 0,
    }
}
