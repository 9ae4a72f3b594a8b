/*
 * Adds a flag at key 3 to the movement base that chooses whether to spend a speed bonus charge.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendCompleteGameEventBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public bool UseSpeedBonusCharge { get; set; }
    }
}
