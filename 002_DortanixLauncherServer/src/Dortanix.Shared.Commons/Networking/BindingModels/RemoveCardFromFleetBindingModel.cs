/*
 * Names a fleet and the card slot to clear. It has the same keys as the ToInventory variant, so
 * only the type tells them apart.
 */
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class RemoveCardFromFleetBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
        [Key(1)]
        public CardSlotIndex Slot { get; set; }
    }
}
