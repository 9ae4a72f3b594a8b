/*
 * Describes an avatar as a background asset id, a portrait asset id and a list of portrait effect
 * ids.
 */
using System.Collections.Generic;
using MessagePack;
namespace Dortanix.Shared.Commons.Entities.Avatars
{

    [MessagePackObject()]
    public class AvatarAssembly
    {
        [Key(0)]
        public string BackgroundAssetId { get; set; }
        [Key(1)]
        public string PortraitAssetId { get; set; }

        /// <summary>
        /// Starts as an empty list, while the two asset ids stay null until set.
        /// </summary>
        [Key(2)]
        public List<string> PortraitEffects { get; set; } = new List<string>();

        public AvatarAssembly()
        {
        }
        
    }
}
