/*
 * A map marker at a hex position with a type, a class, a title and a description, tied to an
 * optional empire id and an optional alliance id, with the placer kept as a string.
 */
using MessagePack;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.MapPins
{
    [MessagePackObject()]
    public class MapPin : AEntity<int>
    {
        [Key(2)]
        public int? EmpireId { get; set; }
        [Key(3)]
        public int? AllianceId { get; set; }

        [Key(4)]
        public string PlacedBy { get; set; }

        [Key(5)]
        public MapPinType PinType { get; set; }
        [Key(6)]
        public MapPinClass PinClass { get; set; }
        
        [Key(7)]
        public HexIndex Position { get; set; }
        
        [Key(8)]
        public string Title { get; set; }
        [Key(9)]
        public string Description { get; set; }
    }
}
