/*
 * Reward of prestige and cache ids, convertible to GenericReward; ToGenericReward passes the same
 * CacheIds list instance, not a copy.
 */
using System.Collections.Generic;
using Dortanix.Achievements;

namespace Dortanix.Shared.Commons.ApiRewards
{
    public class ApiReward
    {
        public int Prestige { get; set; }
        public List<int> CacheIds { get; set; } = new List<int>();

        public GenericReward ToGenericReward() => new GenericReward()
        {
            CacheIds = CacheIds,
            Prestige = Prestige
        };
    }

}
