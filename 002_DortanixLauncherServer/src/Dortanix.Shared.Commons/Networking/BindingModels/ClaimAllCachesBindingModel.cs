/*
 * Game action with no fields, so the action type alone expresses the request to claim every cache.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClaimAllCachesBindingModel : IGameAction
    {
    }
}
