/*
 * An asset type paired with an integer amount.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IAsset
    {
        AssetType AssetType { get; }

        int Amount { get; }
    }
}
