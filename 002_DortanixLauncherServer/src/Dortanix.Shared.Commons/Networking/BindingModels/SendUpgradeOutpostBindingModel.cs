/*
 * Adds an OutpostUpgradeType at key 3 to the movement base. That key must stay clear of the base
 * class's keys.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendUpgradeOutpostBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public OutpostUpgradeType UpgradeType { get; set; }
    }
}
