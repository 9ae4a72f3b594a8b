/*
 * Mission XP is BaseValue times mission level, scaled by EscortMultiplier for escorts.
 */
using System;
using Dortanix.GameEvents;

namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class MissionXpReward
	{
		public int BaseValue
		{
			get;
			set;
		}

		public double EscortMultiplier
		{
			get;
			set;
		}

		public MissionXpReward(int baseValue, double escortMultiplier)
		{
			this.BaseValue = baseValue;
			this.EscortMultiplier = escortMultiplier;
		}

		public int Get(Mission mission, bool isEscort)
		{
			var xpValue = this.BaseValue * mission.Level;
			// The escort result is floored: base 100, level 3 and multiplier 0.333 give 99.9,
			// which is returned as 99.
			return isEscort ? (int)Math.Floor(xpValue * EscortMultiplier) : xpValue;
		}
	}
}
