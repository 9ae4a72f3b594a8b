/*
 * Builds the list entry a client sees for a station combat report. Under MessagePack keys 18 to 25
 * it adds loot, attacker cargo capacity, and the defending station's damage, capture and
 * destruction state. GetHeaderForRecipient casts the report's results to AStationCombatResult and
 * records whether the given empire attacked. It then copies names, health ratios and outcome from
 * that result.
 */
using System.Linq;
using MessagePack;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Shared.Commons.GameMessages
{
    /// <summary>
    ///     Simple information to send a client about their combat reports list.
    /// </summary>
    [MessagePackObject]
    public class StationCombatReportHeader : AReportHeader
    {
        [Key(18)]
        public DynamicResource Resources { get; set; }
        [Key(19)]
        public ACache Cache { get; set; }
        [Key(20)]
        public bool BuildingsDamaged { get; set; }
        [Key(21)]
        public int ConquestPoints { get; set; }
        [Key(22)]
        public double CargoSpace { get; set; }
        [Key(23)]
        public bool StationDefenseDown { get; set; }
        [Key(24)]
        public bool StationCaptured { get; set; }
        [Key(25)]
        public bool StationDestroyed { get; set; }

        public StationCombatReportHeader() { }

        public static StationCombatReportHeader GetHeaderForRecipient(CombatReport report, int empireId)
        {
            // The null-conditional only guards reading Results. A null report, or results of
            // another type, leaves result null, and the next line throws.
            AStationCombatResult result = report?.Results as AStationCombatResult;
            bool recipientIsAttacker = result.Participants.IsAttacker(empireId);
            var combat = result.GetCombat();
            // CargoSpace sums UNIT_CARGO over every attacking unit through
            // GetAttributeWithShipCount. StationDefenseDown mirrors WasAttemptedCapture. Unlike
            // the sabotage header, AttackerLocationName stays null when no attacker details exist.
            // Health is 1 minus lost over total, so 2 lost of 8 gives 0.75.
            return new StationCombatReportHeader()
            {
                Id = report.Id,
                ResultId = result.Id,
                RecipientIsAttacker = recipientIsAttacker,
                Title = report.GetStringHeader(),
                Date = report.TimeCreated,
                Read = report.Read,
                IsStealthed = combat.IsStealthAttack(),
                CargoSpace = combat.Attackers.AllUnits.Sum(x => x.GetAttributeWithShipCount(Attrib.UNIT_CARGO, false)),
                Resources = combat.ResourcesLooted,
                Cache = combat.CacheLooted,
                BuildingsDamaged = result.Combat.DefenderStation.DamagedBuildings.Any(x => x.IsDamaged),
                ConquestPoints = result.Combat.ConquestPointsAwarded,
                StationDefenseDown = result.Combat.DefenderStation.WasAttemptedCapture,
                StationCaptured = result.Combat.DefenderStation.IsCaptured,
                StationDestroyed = result.Combat.DefenderStation.IsDestroyed,
                CombatType = result.GetCombatType(),
                AttackerName = result.Participants.Attacker.Name,
                AttackerLocationName = result.Combat.Attackers.Details.Values.FirstOrDefault()?.StationName,
                AttackerEmpireId = result.Participants.Attacker.EmpireId,
                DefenderName = result.Participants.Defender.Name,
                DefenderLocationName = result.Combat.DefenderStation.Name,
                DefenderEmpireId = result.Participants.Defender.EmpireId,
                DefenderHealth = 1f - (float)result.GetTotalDefendersLost() / result.GetTotalDefenders(),
                AttackerHealth = 1f - (float)result.GetTotalAttackersLost() / result.GetTotalAttackers(),
                CombatOutcomeType = result.GetOutcome(),
            };
        }
    }
}
