/*
 * Base for battle points of interest, carrying the combat id, outcome, combatant names and totals;
 * the protected constructor fills all of them, including the inherited Position. CompareTo ranks
 * battles by TotalXp, then by TotalShips, then by creation date.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Commons.Entities.PointsOfInterest
{
    public abstract class NotableBattle : APointOfInterest 
    {
        [Key(3)]
        public int CombatId { get; set; }

        // Result of this battle from the perspective of the Attacker
        [Key(4)]
        public CombatOutcomeType Result { get; set; }
        [Key(5)]
        public string AttackerName { get; set; }
        [Key(6)]
        public string DefenderName { get; set; }

        // Sum of all ships on both combatants
        [Key(7)]
        public int TotalShips { get; set; }
        [Key(8)]
        public int TotalCost { get; set; }
        [Key(9)]
        public int TotalXp { get; set; }

        public NotableBattle() { }

        protected NotableBattle(int combatId, HexIndex position, CombatOutcomeType outcome, 
            string attackerName, string defenderName, int totalShips, int totalCost, int totalXp)
        {
            CombatId = combatId;
            Position = position;
            Result = outcome;
            AttackerName = attackerName;
            DefenderName = defenderName;
            TotalShips = totalShips;
            TotalCost = totalCost;
            TotalXp = totalXp;
        }

        /// <summary>
        /// Any argument that is not a NotableBattle, including null, raises ArgumentNullException.
        /// </summary>
        public override int CompareTo(object obj)
        {
            NotableBattle battle = obj as NotableBattle;
            if (battle == null)
                throw new ArgumentNullException();

            // With equal XP, fewer ships sorts lower: a battle with 500 XP and 10 ships compares
            // below one with 500 XP and 12 ships.
            if (TotalXp == battle.TotalXp)
            {
                if (TotalShips < battle.TotalShips)         return -1;
                else if (TotalShips > battle.TotalShips)    return 1;
            }
            else
            {
                if (TotalXp < battle.TotalXp)
                    return -1;
                else if (TotalXp > battle.TotalXp)
                    return 1;
            }

            // Reached only when XP and ship totals both tie; the earlier-created battle then
            // compares as greater.
            if (DateCreated < battle.DateCreated)
                return 1;
            else
                return -1;
        }
    }
}
