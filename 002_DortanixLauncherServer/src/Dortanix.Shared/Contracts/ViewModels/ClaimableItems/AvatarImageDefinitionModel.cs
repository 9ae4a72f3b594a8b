/*
 * MessagePack-serialized definition of an avatar image, carrying its rarity, value, group, suffix
 * and asset, plus free and special flags.
 */
using MessagePack;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// The integer Key attributes fix the field order on the wire, so both sides must use the same
    /// numbering.
    /// </summary>
    [MessagePackObject]
    public class AvatarImageDefinitionModel
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public bool IsFree { get; set; }

        [Key(2)]
        public bool IsSpecial { get; set; }

        [Key(3)]
        public AvatarRarity Rarity { get; set; }

        [Key(4)]
        public int Value { get; set; }

        [Key(5)]
        public string GroupId { get; set; }

        [Key(6)]
        public string Suffix { get; set; }

        [Key(7)]
        public string AssetId { get; set; }
    }
}
