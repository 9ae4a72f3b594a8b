/*
 * Defines the serialized header shared by combat report summaries and picks the concrete header
 * for a given recipient. MessagePack writes the subtype's union tag (0 for station combat, 1 for
 * sabotage), so a receiver can rebuild the right subclass from an AReportHeader reference. The
 * static factory switches on the report's CombatType and hands off to that subclass's own factory
 * with the recipient's empire id.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using System;

namespace Dortanix.Shared.Commons.GameMessages
{
    [MessagePackObject]
    [Union(0, typeof(StationCombatReportHeader))]
    [Union(1, typeof(SabotageReportHeader))]
    public abstract class AReportHeader : AEntity<int>
    {
        #region key fields

        /// <summary>
        /// Keys in this class run from 2 to 17, and subclasses serialize into the same key space,
        /// so new members need numbers not used here.
        /// </summary>
        [Key(2)]
        public string Title { get; set; }

        [Key(3)]
        public int ResultId { get; set; }

        [Key(4)]
        public CombatOutcomeType CombatOutcomeType { get; set; }

        [Key(5)]
        public DateTime Date { get; set; }

        [Key(6)]
        public bool Read { get; set; }


        [Key(7)]
        public CombatType CombatType { get; set; }

        [Key(8)]
        public int AttackerEmpireId { get; set; }

        [Key(9)]
        public string AttackerName { get; set; }

        [Key(10)]
        public string AttackerLocationName { get; set; }

        [Key(11)]
        public int DefenderEmpireId { get; set; }

        [Key(12)]
        public string DefenderName { get; set; }

        [Key(13)]
        public string DefenderLocationName { get; set; }

        [Key(14)]
        public float DefenderHealth { get; set; }

        [Key(15)]
        public float AttackerHealth { get; set; }

        [Key(16)]
        public bool RecipientIsAttacker { get; set; }

        [Key(17)]
        public bool IsStealthed { get; set; }

        #endregion

        /// <summary>
        /// Raid and Assault share the station header. Any other CombatType returns null, so callers
        /// must check the result.
        /// </summary>
        public static AReportHeader GetHeaderForRecipient(CombatReport combatReport, int empireId)
        {
            switch (combatReport.CombatType)
            {
                case CombatType.Raid or CombatType.Assault:
                    return StationCombatReportHeader.GetHeaderForRecipient(combatReport, empireId);
                case CombatType.Sabotage:
                    return SabotageReportHeader.GetHeaderForRecipient(combatReport, empireId);
            }
            
            return null;
        }
    }
}
