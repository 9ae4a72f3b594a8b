/*
 * Defines a supply reward's settings and a process-wide lookup table of rewards keyed by Id.
 * Initialize must run before GetRewardWithId, which otherwise reads a null dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Achievements;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.Commons.SupplyRewards
{
    public class SupplyRewardItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int DurationInDays { get; set; }
        public int MaxPerGame { get; set; } // maximum number of this supply reward a player can claim.
        public ClaimableItemType Type { get; set; }
        public SupplyRewardType SupplyType { get; set; }
        public GenericReward InitialReward { get; set; }
        public GenericReward PerDayReward { get; set; }
    }

    public class SupplyRewardProperties
    {
        public static Dictionary<int, SupplyRewardItem> Rewards { get; private set; }

        public static void Initialize(IEnumerable<SupplyRewardItem> supplyRewards)
        {
            // Replaces the table on each call. ToDictionary throws on a duplicate Id.
            Rewards = supplyRewards.ToDictionary(a => a.Id, a => a);
        }

        public static SupplyRewardItem GetRewardWithId(int id)
        {
            // Unknown ids return null rather than throwing, so callers must check the result.
            if (Rewards.ContainsKey(id))
                return Rewards[id];
            return null;
        }
    }
}
