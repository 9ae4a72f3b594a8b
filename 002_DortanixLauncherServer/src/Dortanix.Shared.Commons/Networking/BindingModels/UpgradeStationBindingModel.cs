/*
 * Names the station to upgrade, under key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class UpgradeStationBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
    }
}
