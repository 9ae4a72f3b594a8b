/*
 * MessagePack record of one cache claimed by a player, with its template, type and reward.
 */
using MessagePack;
using Dortanix.Achievements;

namespace Dortanix.Commons.Entities.Caches.Claimed
{
    [MessagePackObject]
    public class ClaimedCache : AObject
    {
        [Key(0)] public int CacheId { get; set; }
        [Key(1)] public int TemplateId { get; set; }
        [Key(2)] public short PlayerId { get; set; }
        [Key(3)] public CacheType CacheType { get; set; }
        [Key(4)] public GenericReward Reward { get; set; }
    }
}
