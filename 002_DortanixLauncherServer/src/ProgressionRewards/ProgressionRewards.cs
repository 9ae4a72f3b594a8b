/*
 * Loads level-based progression rewards, each with a free and a premium reward, into a static
 * lookup keyed by Id. Initialize must run before any lookup.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Achievements;
using Dortanix.Commons;
using Dortanix.Commons.Board.Galaxy;
using Dortanix.Commons.Entities;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.ProgressionRewards
{
    public class ProgressionReward
    {
        public short Id { get; set; }
        public string Description { get; set; }

        public int RequiredLevel { get; set; }

        public ProgressionRewardType Type { get; set; }

        public GenericReward FreeReward { get; set; }

        public GenericReward PremiumReward { get; set; }
    }

    public static class ProgressionRewardProperties
    {
        public static Dictionary<short, ProgressionReward> Rewards { get; private set; }

        public static void Initialize(IEnumerable<ProgressionReward> rewards)
        {
            // Replaces the whole lookup. ToDictionary throws ArgumentException if two rewards
            // share an Id.
            Rewards = rewards.ToDictionary(a => a.Id, a => a);
        }

        public static ProgressionReward GetChallengeWithId(short id)
        {
            // An unknown id returns null rather than throwing. Rewards is null before Initialize,
            // so lookups fail until it runs.
            if (Rewards.ContainsKey(id))
                return Rewards[id];

            return null;
        }
    }
}
