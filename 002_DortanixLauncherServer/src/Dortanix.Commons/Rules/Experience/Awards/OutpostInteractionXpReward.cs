/*
 * Outpost interaction XP is BaseValue plus tier times TierMultiplier times level.
 */
namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class OutpostInteractionXpReward
	{
		public int BaseValue
		{
			get;
			set;
		}
		
		public int TierMultiplier
		{
			get;
			set;
		}

		public OutpostInteractionXpReward(int baseValue, int tierMultiplier)
		{
			this.BaseValue = baseValue;
			this.TierMultiplier = tierMultiplier;
		}

		public int Get(int tier, int level)
		{
			// For example, base 50, tier 2, multiplier 3 and level 4 give 50 + 24 = 74; a tier or
			// level of 0 leaves just the base.
			return BaseValue + (tier * TierMultiplier * level);
		}
	}
}
