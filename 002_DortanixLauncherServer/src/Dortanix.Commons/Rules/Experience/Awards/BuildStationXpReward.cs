/*
 * Station-building XP is a flat configured value, and Get returns BaseValue unchanged.
 */
namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class BuildStationXpReward
	{
		public int BaseValue
		{
			get;
			set;
		}

		public BuildStationXpReward(int baseValue)
		{
			this.BaseValue = baseValue;
		}

		public int Get()
		{
			return BaseValue;
		}
	}
}
