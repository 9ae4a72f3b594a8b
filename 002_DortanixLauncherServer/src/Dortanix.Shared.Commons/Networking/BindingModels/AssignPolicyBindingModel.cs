/*
 * Game action placing a policy into a policy slot. Its keys hold typed values, a PolicyId and a
 * PolicySlotContainer, rather than plain ints.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssignPolicyBindingModel : IGameAction
    {
        [Key(0)]
        public PolicyId PolicyId { get; set; }

        [Key(1)]
        public PolicySlotContainer PolicySlot { get; set; }
    }
}
