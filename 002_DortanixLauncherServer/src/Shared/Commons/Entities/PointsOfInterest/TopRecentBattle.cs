/*
 * A notable battle reported as the TopRecentBattle point-of-interest type; all battle data is held
 * by the NotableBattle base.
 */
using MessagePack;
using Dortanix.Commons.Entities.PointsOfInterest;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Shared.Commons.Entities.PointsOfInterest
{
    [MessagePackObject()]
    public class TopRecentBattle : NotableBattle
    {
        public TopRecentBattle()
        {

        }
        /// <summary>
        /// Passes every argument unchanged to the NotableBattle base, with the outcome named result
        /// here.
        /// </summary>
        public TopRecentBattle(int combatId, HexIndex position, CombatOutcomeType result, string attackerName, string defenderName,int totalShips, int totalCost, int totalXp) : base(combatId, position, result, attackerName, defenderName, totalShips, totalCost, totalXp)
        {
        }



        /// <summary>
        /// Fixed for this class and excluded from MessagePack.
        /// </summary>
        [IgnoreMember()]
        public override PointOfInterestType Type
        {
            get { return PointOfInterestType.TopRecentBattle; }
        }
    }
}
