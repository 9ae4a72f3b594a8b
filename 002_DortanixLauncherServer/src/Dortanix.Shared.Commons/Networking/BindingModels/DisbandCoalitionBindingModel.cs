/*
 * Has no properties, so the type alone, as an IGameAction, carries the request.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class DisbandCoalitionBindingModel : IGameAction
    {
    }
}
