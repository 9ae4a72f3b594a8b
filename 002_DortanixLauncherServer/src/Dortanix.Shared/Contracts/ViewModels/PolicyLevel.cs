/*
 * A player's level in one policy. Optional research times track the time needed to upgrade, the
 * time spent so far in this and earlier iterations, and any premium time left.
 */
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class PolicyLevelModel : IPolicyLevel
    {
        public Guid PlayerId { get; set; }
        public PolicyId PolicyId { get; set; }
        public int Level { get; set; }

        
        public TimeSpan? TimeTotalResearchRequiredForUpgrade { get; set; }

        public TimeSpan? TimeResearchedInCurrentIteration { get; set; }

        
        public TimeSpan? TimeResearchedInPriorIterations { get; set; }

        public TimeSpan? TimeLeftOfPremiumAccountState { get; set; }

        public bool IsResettable { get; set; }
    }
}
