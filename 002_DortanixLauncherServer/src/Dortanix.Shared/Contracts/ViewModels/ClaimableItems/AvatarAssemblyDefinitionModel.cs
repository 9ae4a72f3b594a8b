/*
 * Serializable description of an avatar assembly, made of a background asset, a portrait asset and
 * any portrait effects, with a readable summary for display.
 */
using MessagePack;
using System.Collections.Generic;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    [MessagePackObject]
    public class AvatarAssemblyDefinitionModel
    {
        [Key(0)]
        public string Id { get; set; }

        [Key(1)]
        public bool IsFree { get; set; }

        [Key(2)]
        public string BackgroundAssetId { get; set; }

        [Key(3)]
        public string PortraitAssetId { get; set; }

        [Key(4)]
        public ICollection<string> PortraitEffects { get; set; }

        /// <summary>
        /// Effects are appended only when the collection has at least one entry, so PortraitEffects
        /// must be non-null. For example, portrait "p1", background "b1" and effects "glow" and
        /// "fire" give "Avatar Assembly (Portrait=p1, Background=b1, Effects[glow, fire])".
        /// </summary>
        public override string ToString() => $"Avatar Assembly (Portrait={this.PortraitAssetId}, Background={this.BackgroundAssetId}{(this.PortraitEffects.Count > 0 ? $", Effects[{string.Join(", ", PortraitEffects)}]" : string.Empty)})";
    }
}
