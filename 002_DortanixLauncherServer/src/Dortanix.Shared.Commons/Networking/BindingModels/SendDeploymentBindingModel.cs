/*
 * Adds nothing to ASendMovementBindingModel, so the type alone marks a deployment.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendDeploymentBindingModel : ASendMovementBindingModel { }
}
