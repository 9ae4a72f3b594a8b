/*
 * Solar harvest XP is the flat configured BaseValue.
 */
namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class SolarHarvestXpReward
	{
		public int BaseValue { get; set; }

		public int Get()
		{
			return this.BaseValue;
		}
	}
}
