using Dortanix.Commons.Networking;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.ApiClientServer.FormModels.Requests;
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
