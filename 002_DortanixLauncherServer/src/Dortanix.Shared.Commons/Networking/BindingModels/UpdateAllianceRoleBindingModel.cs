/*
 * Sends a whole AllianceRole object, from the alliances entities namespace, under key 0.
 */
using MessagePack;
using Dortanix.Shared.Commons.Entities.Alliances;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class UpdateAllianceRoleBindingModel : IGameAction
    {
        [Key(0)]
        public AllianceRole Role { get; set; }
    }
}
