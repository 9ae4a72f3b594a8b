/*
 * Asks to put card CardId into Slot of station StationId, with a Replace flag. MessagePack writes
 * the object as an array in key order 0 to 3, so changing a number breaks the other side.
 */
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class AssignCardToStationBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public int CardId { get; set; }
        [Key(2)]
        public CardSlotIndex Slot { get; set; }
        [Key(3)]
        public bool Replace { get; set; }
    }
}
