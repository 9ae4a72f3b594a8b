/*
 * Outpost boost XP is Base times outpost level times tier times a multiplier chosen by the
 * augmentation, truncated to int.
 */
using Dortanix.Entities.Outposts;

namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class BoostOutpostXpReward
	{
		public int Base
		{
			get;
			set;
		}

		public double HighBoostMultiplier
		{
			get;
			set;
		}

		public int Get(Outpost outpost, OutpostAugmentation augmentation)
		{
			// Any augmentation other than Low takes HighBoostMultiplier.
			var isHighAug = augmentation != OutpostAugmentation.Low;
			double augMultiplier = isHighAug ? this.HighBoostMultiplier : 1.0;
			var tier = outpost.GetTier();
			if (outpost.OPType == OutpostType.HeavyShipAssembly || outpost.OPType == OutpostType.CapitalShipAssembly)
				tier = 4;
			// Assembly outposts count as tier 4. For example, Base 10, level 3, tier 4 and
			// multiplier 1.5 give 180.
			double score = Base * outpost.Level * tier * augMultiplier;
			return (int)score;
		}
	}
}
