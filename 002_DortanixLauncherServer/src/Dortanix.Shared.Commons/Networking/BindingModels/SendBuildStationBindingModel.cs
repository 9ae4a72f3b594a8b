/*
 * Adds a return-when-done flag and a StationType at keys 3 and 4 to the movement base. StationType
 * comes from Dortanix.Commons.Rules.
 */
using MessagePack;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendBuildStationBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public bool ReturnWhenDone { get; set; }

        [Key(4)]
        public StationType StationType { get; set; }
    }
}
