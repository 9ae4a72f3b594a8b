/*
 * Response shapes for assets: a wrapper around a collection, and entries that implement IAsset by
 * pairing an asset type with an integer amount.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class AssetsResponseModel
    {
        public ICollection<AssetResponseModel> Assets { get; set; }
    }
    
    public class AssetResponseModel : IAsset
    {
        public AssetType AssetType { get; set; }
        public int Amount { get; set; }
    }
}
