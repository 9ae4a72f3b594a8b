using System.Collections.Generic;
using Dortanix.Achievements;
using Dortanix.ApiClientServer.Validation;
using Dortanix.Localization;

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
