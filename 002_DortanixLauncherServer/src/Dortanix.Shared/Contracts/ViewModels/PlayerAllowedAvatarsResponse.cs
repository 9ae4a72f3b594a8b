/*
 * Collection of the avatar images a player may use, with a helper that maps each distinct image
 * asset to the group its definition belongs to.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class PlayerAllowedAvatarsResponseModel
    {
        public ICollection<AvatarImageItemModel> Images { get; set; }

        /// <summary>
        /// Walks Images in order and keeps only the first entry for each AssetId. Later duplicates
        /// are skipped, so their group ids are ignored. Images and every item's Definition must be
        /// non-null.
        /// </summary>
        public Dictionary<string, string> GetDistinctImagesToGroupIds() {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (AvatarImageItemModel item in Images) {
                if (result.ContainsKey(item.AssetId))
                    continue;

                result.Add(item.AssetId, item.Definition.GroupId);
            }
            return result;
        }
    }
}
