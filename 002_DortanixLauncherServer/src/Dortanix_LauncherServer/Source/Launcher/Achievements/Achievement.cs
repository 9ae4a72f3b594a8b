/*
 * Plain data holder for one achievement: identity, text, category, reward and an expansion-point
 * threshold, plus a trigger list and a list of short values, both of which start empty rather than
 * null.
 */
using System.Collections.Generic;
using Dortanix.Achievements.Triggers;

namespace Dortanix.Achievements {

	public sealed class Achievement : IAchievement {

		public short Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool IsRoot { get; set; }
		public AchievementCategory Category { get; set; }
		public GenericReward Reward { get; set; }
		public int RequiredExpansionPoints { get; set; }

		public List<AGenericTrigger> Triggers { get; set; } = new List<AGenericTrigger>();
		public List<short> Requirements { get; set; } = new List<short>();
	}
}
