/*
 * Outpost sabotage XP is zero unless sabotage happened; otherwise it is BaseValue times level
 * times (tier plus one).
 */
using Dortanix.Entities.Outposts;

namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class SabotageOutpostXpReward
	{
		public int BaseValue
		{
			get;
			set;
		}

		public SabotageOutpostXpReward(int baseValue)
		{
			this.BaseValue = baseValue;
		}

		public int Get(OutpostType outpostType, int outpostTier, int outpostLevel, bool wasSabotaged)
        {
			if (!wasSabotaged)
				return 0;
			if(outpostType == OutpostType.HeavyShipAssembly || outpostType == OutpostType.CapitalShipAssembly)
				outpostTier = 4;
			// Assembly outposts use tier 4, giving a factor of 5. For example, base 10, level 2
			// and tier 3 give 10 x 2 x 4 = 80.
			var score = BaseValue * outpostLevel * (outpostTier + 1);
			return score;
		}
	}
}
