/*
 * Game action claiming one cache, identified by its int id.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClaimCacheBindingModel : IGameAction
    {
        [Key(0)]
        public int CacheId { get; set; }
    }
}
