using System;
using MessagePack;
using Dortanix.Shared.Commons.Entities.MapPins;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// Serialized as an array by key number: keys 0–9 fix each field's position, so renaming a
    /// property is harmless but renumbering or reusing a key makes older data read into the wrong
    /// fields.
    /// </summary>
    [MessagePackObject]
    public class MapPinDataModel
    {
        /// <summary>
        /// The id of the pin.
        /// </summary>
        [Key(0)]
        public int Id { get; set; }

        /// <summary>
        /// The time of creation of the pin.
        /// </summary>
        [Key(1)]
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// The empire id of the player who placed the pin.
        /// </summary>
        [Key(2)]
        public int? EmpireId { get; set; }

        /// <summary>
        /// Same as above for the alliance id.
        /// </summary>
        [Key(3)]
        public int? AllianceId { get; set; }

        /// <summary>
        /// The username of the player who placed it.
        /// </summary>
        [Key(4)]
        public string PlacedBy { get; set; }

        [Key(5)]
        public MapPinType PinType { get; set; }

        [Key(6)]
        public MapPinClass PinClass { get; set; }

        [Key(7)]
        public HexIndex Position { get; set; }

        /// <summary>
        /// The title of the pin.
        /// </summary>
        [Key(8)]
        public string Title { get; set; }

        /// <summary>
        /// The description of the pin, if any. Can be null.
        /// </summary>
        [Key(9)]
        public string Description { get; set; }

    }
}
