/*
 * Request to clear whatever badge sits in the given profile slot.
 */
using Dortanix.Shared.Commons.Entities;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    [MessagePackObject()]
    public class UnequipProfileBadgeModel : IGameAction
    {
        [Key(0)]
        public ProfileBadgeSlot Slot { get; set; }
    }
}
