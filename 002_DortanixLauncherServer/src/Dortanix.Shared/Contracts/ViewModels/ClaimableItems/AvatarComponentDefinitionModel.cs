/*
 * MessagePack-serialized definition of a single avatar component: its asset, its component type
 * and whether it is free.
 */
using MessagePack;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    [MessagePackObject]
    public class AvatarComponentDefinitionModel
    {
        [Key(0)]
        public string AssetId { get; set; }

        [Key(1)]
        public AvatarComponentType AvatarComponentType { get; set; }

        [Key(2)]
        public bool IsFree { get; set; }
    }
}
