/*
 * Has no properties, so the type alone carries the request to leave a coalition.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class LeaveCoalitionBindingModel : IGameAction
    {

    }
}
