/*
 * Station sabotage XP is BaseValue times station level when sabotaged, and 0 otherwise.
 */
namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class SabotageStationXpReward
	{
		public int BaseValue
		{
			get;
			set;
		}

		public SabotageStationXpReward(int baseValue)
		{
			this.BaseValue = baseValue;
		}

		public int Get(int level, bool wasSabotaged)
        {
			if (!wasSabotaged)
				return 0;
			var score = BaseValue * level;
			return score;
		}
	}
}
