/*
 * Declares AssignPolicyFactionBindingModel, which carries the FactionId to assign under key 0.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class AssignPolicyFactionBindingModel : IGameAction
    {
        [Key(0)]
        public FactionId FactionId { get; set; }
    }
}
