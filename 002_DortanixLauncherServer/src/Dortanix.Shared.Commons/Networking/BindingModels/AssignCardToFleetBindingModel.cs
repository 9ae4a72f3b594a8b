/*
 * Game action assigning a card to a fleet slot. The fleet id, card id and CardSlotIndex sit at
 * keys 0 to 2, and a separate Replace flag sits at key 3.
 */
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssignCardToFleetBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }

        [Key(1)]
        public int CardId { get; set; }

        [Key(2)]
        public CardSlotIndex Slot { get; set; }

        [Key(3)]
        public bool Replace { get; set; }
    }
}
