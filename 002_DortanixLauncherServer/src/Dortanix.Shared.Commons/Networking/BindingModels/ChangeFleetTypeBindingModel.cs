/*
 * Asks to change a fleet's type. Two flags choose whether its cards go to inventory and whether
 * its experience is kept.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ChangeFleetTypeBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
        [Key(1)]
        public UnitType NewType { get; set; }
        [Key(2)]
        public bool CardsToInventory { get; set; }
        [Key(3)]
        public bool RetainXp { get; set; }
    }
}
