/*
 * Carries the PolicyId to remove, a type from Dortanix.Shared.ApiClientServer, under key 0.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class RemovePolicyBindingModel : IGameAction
    {
        [Key(0)]
        public PolicyId PolicyId { get; set; }
    }
}
