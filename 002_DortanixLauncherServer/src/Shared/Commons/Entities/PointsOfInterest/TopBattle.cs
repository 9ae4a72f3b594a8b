/*
 * A notable battle reported as the TopBattle point-of-interest type; all battle data is held by
 * the NotableBattle base.
 */
using MessagePack;
using Dortanix.Commons.Entities.PointsOfInterest;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Shared.Commons.Entities.PointsOfInterest
{
    [MessagePackObject()]
    public class TopBattle : NotableBattle
    {
        public TopBattle()
        {

        }
        /// <summary>
        /// Passes every argument unchanged to the NotableBattle base.
        /// </summary>
        public TopBattle(int combatId, HexIndex position, CombatOutcomeType outcome, string attackerName, string defenderName, int totalShips, int totalCost, int totalXp) : base(combatId, position, outcome, attackerName, defenderName, totalShips, totalCost, totalXp)
        {
        }





        /// <summary>
        /// Fixed for this class and excluded from MessagePack.
        /// </summary>
        [IgnoreMember()]
        public override PointOfInterestType Type
        {
            get { return PointOfInterestType.TopBattle; }
        }
    }
}
