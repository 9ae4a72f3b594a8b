/*
 * Request to put the badge with the given id into one profile badge slot.
 */
using Dortanix.Shared.Commons.Entities;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    [MessagePackObject()]
    public class EquipProfileBadgeModel : IGameAction
    {
        [Key(0)]
        public string BadgeId { get; set; }
        [Key(1)]
        public ProfileBadgeSlot Slot { get; set; }
    }
}
