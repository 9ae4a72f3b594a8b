/*
 * Pairs a fleet id with its new name. A null name is sent as nil.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class RenameFleetBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
        [Key(1)]
        public string NewName { get; set; }
    }
}
