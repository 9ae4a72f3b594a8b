/*
 * Probe XP is a flat probe value plus RevealMissionBaseValue for each mission level counted.
 */
namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class ProbeXpReward
	{
		public int ProbeBaseValue
		{
			get;
			set;
		}

		public int RevealMissionBaseValue
		{
			get;
			set;
		}

		public ProbeXpReward(int probeBaseValue, int revealMissionBaseValue)
		{
			ProbeBaseValue = probeBaseValue;
			RevealMissionBaseValue = revealMissionBaseValue;
		}

		public int Get(int totalMissionLevels)
		{
			// For example, 20 + 5 x 6 levels = 50.
			return ProbeBaseValue + RevealMissionBaseValue * totalMissionLevels;
		}
	}
}
