/*
 * Combat XP rules. Ship kills sum each opposing unit's XP attribute scaled by its destroyed ships.
 * Bombing pays for each level removed, and a destroyed station pays base times level.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;

namespace Dortanix.Commons.Rules.Experience.Awards
{
	public class CombatXpReward
	{
		public int BombingBaseValue
		{
			get;
			set;
		}

		public int StationDestroyedBaseValue
		{
			get;
			set;
		}

		public CombatXpReward(int bombingBaseValue, int stationDestroyedBaseValue)
		{
			this.BombingBaseValue = bombingBaseValue;
			this.StationDestroyedBaseValue = stationDestroyedBaseValue;
		}

		public int GetDestroyedShipXp(IEnumerable<ACombatUnit> opposingUnits)
		{
			var xpValue = (int)opposingUnits.Sum(unit => unit.GetAttributeWithShipCount(Attrib.UNIT_XPVAL, unit.DestroyedShips));
			return xpValue;
		}

		public int GetBombingXp(int tier, int originalLevel, int newLevel)
		{
			var xp = 0;
			// A tier of 0 or below is raised to 1.
			if(tier <= 0)
				tier = 1;
			// Each lost level is paid at its own value: base 5, tier 2 and level 4 down to 2 pays
			// 5x2x4 + 5x2x3 = 70. If the level did not drop, the result is 0.
			for(var currentLevel = originalLevel; currentLevel > newLevel; currentLevel--)
			{
				xp += this.BombingBaseValue * tier * currentLevel;
			}

			return xp;
		}

		public int GetDestroyStationXp(int level, bool wasDestroyed)
		{
			if(!wasDestroyed)
				return 0;
			return StationDestroyedBaseValue * level;
		}
	}
}
