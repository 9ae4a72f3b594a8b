/*
 * Adds an OutpostAugmentation at key 3 to the movement base. That key must not clash with any key
 * the base class uses.
 */
using MessagePack;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendBoostOutpostBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public OutpostAugmentation Augmentation { get; set; }
    }
}
