/*
 * Builds the list entry a client sees for a sabotage combat report. The sabotage-specific fields
 * use MessagePack keys 18 to 25, on top of AReportHeader's members. GetHeaderForRecipient casts
 * the report's results to SabotageResult. It derives outpost and station effects only when the
 * sabotage succeeded, and fills the shared fields such as names, health ratios and outcome from
 * that same result.
 */
using System.Linq;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Entities.Outposts;
using MessagePack;

namespace Dortanix.Shared.Commons.GameMessages
{
    /// <summary>
    ///     Simple information to send a client about their combat reports list.
    /// </summary>
    [MessagePackObject]
    public class SabotageReportHeader : AReportHeader
    {
        [Key(18)] public bool AttackerIsAnonymous { get; set; }

        [Key(19)] public bool DefenderIsAnonymous { get; set; }

        [Key(20)] public bool WentOffline { get; set; }

        [Key(21)] public bool MinorBoostLost { get; set; }

        [Key(22)] public bool MajorBoostLost { get; set; }

        [Key(23)] public int DurationMinutes { get; set; }

        [Key(24)] public int CardsLost { get; set; }
        
        [Key(25)]
        public bool SabotageSuccess { get; set; }

        

        public SabotageReportHeader() { }

        /// <summary>
        /// Precondition: report.Results must be a SabotageResult. The as-cast yields null
        /// otherwise, and the member access on the next line throws.
        /// </summary>
        public static SabotageReportHeader GetHeaderForRecipient(CombatReport report, int empireId)
        {
            var sabotage = report.Results as SabotageResult;
            var target = sabotage.Combat.Target;
            bool sabotageSuccess = sabotage.GetOutcome() == CombatOutcomeType.Success;
            bool recipientIsAttacker = sabotage.Participants.IsAttacker(empireId);
            bool IsStealthed = sabotage.Combat.IsStealthAttack();
            var outpostTarget = target as OutpostSabotageTarget;
            var stationTarget = target as StationSabotageTarget;

            // An outpost goes offline on every successful sabotage, whatever its augmentation. The
            // two boost flags also test CurrentAugmentation against Low or High, so at most one of
            // them can be true.
            bool outpostWentOffline = sabotageSuccess && outpostTarget != null;
            bool outpostLostMinorBoost =
                sabotageSuccess && outpostTarget != null &&
                outpostTarget.CurrentAugmentation == OutpostAugmentation.Low;
            bool outpostLostMajorBoost =
                sabotageSuccess && outpostTarget != null &&
                outpostTarget.CurrentAugmentation == OutpostAugmentation.High;
            // The int cast truncates, so a 90.7-minute effect reports 90. Minutes and cards are
            // both 0 on failure or when the target is an outpost.
            int minutes = (sabotageSuccess && stationTarget != null) ? (int)stationTarget.ExpectedEffect.TotalDuration.TotalMinutes : 0;
            int cards = (sabotageSuccess && stationTarget != null) ? stationTarget.TargetedCardSlots.Count : 0;

            // Health is 1 minus the fraction lost; for example, 3 of 12 defenders lost gives 0.75.
            // The float cast stops integer division. AttackerLocationName falls back to "Unknown"
            // when the attackers have no details.
            return new SabotageReportHeader()
            {
                Id = report.Id,
                ResultId = sabotage.Id,
                RecipientIsAttacker = recipientIsAttacker,
                Title = report.GetStringHeader(),
                Date = report.TimeCreated,
                Read = report.Read,
                CombatType = sabotage.GetCombatType(),
                IsStealthed = IsStealthed,
                SabotageSuccess = sabotageSuccess,
                WentOffline = outpostWentOffline,
                MinorBoostLost = outpostLostMinorBoost,
                MajorBoostLost = outpostLostMajorBoost,
                DurationMinutes = minutes,
                CardsLost = cards,
                
                AttackerName = sabotage.Participants.Attacker.Name,
                AttackerLocationName = sabotage.Combat.Attackers.Details.Values.FirstOrDefault()?.StationName ?? "Unknown",
                AttackerEmpireId = sabotage.Participants.Attacker.EmpireId,
                AttackerIsAnonymous = sabotage.IsAttackerAnonymous,
                
                DefenderName = sabotage.Participants.Defender.Name,
                DefenderLocationName = sabotage.Combat.Target.Name,
                DefenderEmpireId = sabotage.Participants.Defender.EmpireId,
                DefenderIsAnonymous = sabotage.IsDefenderAnonymous,
                
                DefenderHealth = 1f - (float)sabotage.GetTotalDefendersLost() / sabotage.GetTotalDefenders(),
                AttackerHealth = 1f - (float)sabotage.GetTotalAttackersLost() / sabotage.GetTotalAttackers(),
                CombatOutcomeType = sabotage.GetOutcome(),
            };
        }
    }
}
