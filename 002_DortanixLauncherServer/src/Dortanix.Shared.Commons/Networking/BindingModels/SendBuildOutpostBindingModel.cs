/*
 * Adds an outpost type and an outpost slot id at keys 3 and 4 to the movement base. Those keys
 * must stay clear of the base class's keys.
 */
using MessagePack;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendBuildOutpostBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public OutpostType OutpostType { get; set; }

        [Key(4)]
        public int OutpostSlotId { get; set; }

    }
}
