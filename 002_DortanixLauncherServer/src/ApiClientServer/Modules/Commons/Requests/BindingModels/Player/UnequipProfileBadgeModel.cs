using Dortanix.Commons.Networking;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.ApiClientServer.FormModels.Requests;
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
