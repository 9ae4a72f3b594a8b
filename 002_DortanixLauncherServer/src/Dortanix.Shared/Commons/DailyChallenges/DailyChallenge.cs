/*
 * Plain data record for one daily challenge: name, description, weight, minimum commander level,
 * type, reward, trigger list, a list of short requirement values and required expansion points,
 * with no behavior beyond property storage.
 */
using Dortanix.Achievements;
using System;
using System.Collections.Generic;
using Dortanix.Achievements.Triggers;
using Dortanix.Commons;

namespace Dortanix.Shared.Commons.DailyChallenges
{
	public class DailyChallenge
	{
		public short Id { get; set; }
		public int Level { get; set; }
        public string Name { get; set; }
		public string Description { get; set; }
		public int Weight { get; set; }
		public int MinCommanderLevel { get; set; }
		public ChallengeType Type { get; set; }
		public GenericReward Reward { get; set; }
        public List<AGenericTrigger> Triggers { get; set; }
		public List<short> Requirements { get; set; }
		public int RequiredExpansionPoints { get; set; }

		public DailyChallenge()
		{

		}
	}
}
