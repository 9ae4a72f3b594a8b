/*
 * Admin game action naming, at MessagePack key 0, the NPC station to remove.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AdminRemoveNpcStationBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
    }
}
