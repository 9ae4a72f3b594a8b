/*
 * Holds the loaded login rewards in a static dictionary keyed by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.LoginRewards
{
    public class LoginRewardProperties
    {
        public static Dictionary<int, LoginReward> Rewards { get; private set; }

        public static void Initialize(IEnumerable<LoginReward> loginRewards)
        {
            // A duplicate Id makes ToDictionary throw, and Rewards stays null until this runs.
            Rewards = loginRewards.ToDictionary(a => a.Id, a => a);
        }

        public static LoginReward GetRewardWithId(int id)
        {
            if (Rewards.ContainsKey(id))
                return Rewards[id];
            // An unknown id returns null instead of throwing.
            return null;
        }
    }
}
