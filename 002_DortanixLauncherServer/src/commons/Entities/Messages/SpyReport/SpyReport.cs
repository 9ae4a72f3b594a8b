/*
 * Spy message that records one empire's attempt to scout another empire's station. The main
 * constructor copies target details and rolls a random number, adds the spy's operative strength
 * to it, and compares the total with the target's signal interference. The result picks one of
 * five outcome levels, and the title is built from that level. The copy constructor clones the
 * fields into a fresh message, and the detail lists are kept as properties for the
 * outcome-dependent data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Commons.Entities.Messages.Recon;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Commons.Entities.Messages
{
    [MessagePackObject]
    public class SpyReport : AbstractMessage
    {
        [Key(8)]
        public SpyReportOutcome ReportOutcome { get; set; }
        [Key(9)]
        public DateTime TimeExecuted { get; set; }

        [Key(11)]
        public int OriginEmpireId { get; set; }
        [Key(12)]
        public int TargetEmpireId { get; set; }
        [Key(13)]
        public HexIndex TargetPosition { get; set; }
        [Key(14)]
        public int Roll { get; set; }

        [Key(15)]
        public double SpyStrength { get; set; }
        [Key(16)]
        public double TargetSignalInterference { get; set; }

        [Key(17)]
        public bool TargetWasNotified { get; set; }

        [Key(18)]
        public StructureType TargetType { get; set; }
        [Key(19)]
        public string TargetName { get; set; }
        [Key(20)]
        public DynamicResource Resources { get; set; }
        [Key(21)]
        public DynamicResource HiddenResources { get; set; }
        [Key(22)]
        public List<OutpostReconReport> OutpostReports { get; set; }
        [Key(23)]
        public List<BuildingReconReport> BuildingReports { get; set; }
        [Key(24)]
        public List<FleetReconReport> FleetReports { get; set; }
        [Key(25)]
        public int SuppliedFleetCount { get; set; }
        [Key(26)]
        public BuildingQueueReconReport BuildingQueueReconReport { get; set; }
        [Key(27)]
        public int ReconShipsDestroyed { get; set; }
        [Key(28)]
        public Dictionary<UnitType,short> Garrison { get; set; }
        [Key(29)]
        public List<int> CardIds { get; set; }
        /// <summary>
        /// The percent [0,1] of station capture remaining
        /// </summary>
        [Key(30)]
        public double CurrentStationCaptureDefense { get; set; }
        [Key(31)]
        public double MaxStationCaptureDefense { get; set; }
        
        [Key(32)]
        public int? TargetEmpireAllianceId { get; set; }
        [Key(33)]
        public string TargetEmpireAllianceTag { get; set; }
        /// <summary>
        /// A public field, unlike the other members, serialized under key 7 that follows the base
        /// message keys.
        /// </summary>
        [Key(7)]
        public string SenderName;

        #region Creation
        /// <summary>
        /// Steps run in order: SpyStrength, TargetSignalInterference and Roll must be set before
        /// GetLevelOfDetail reads them, and Title needs the outcome.
        /// </summary>
        public SpyReport(Empire spyingEmpire, AStation targetStructure, double signalInterference) : base(MessageType.Spy)
        {
            AEmpire targetEmpire = targetStructure.Empire;
            OriginEmpireId = spyingEmpire.Id;
            TargetEmpireId = targetEmpire.Id;
            TargetEmpireAllianceId = targetEmpire.AllianceId;
            // An empty string, not null, when the target has no alliance.
            TargetEmpireAllianceTag = targetEmpire.HasAlliance ? targetEmpire.Alliance.Tag : "";
            TargetPosition = targetStructure.Position;
            TargetName = targetStructure.NamedLink;
            TargetType = targetStructure.Type;
            TargetSignalInterference = signalInterference;

            RecipientId = spyingEmpire.Id;

            SenderName = targetStructure.Name;
            TimeExecuted = StarTime.Now;

            // Starts at -1 and is changed only by code outside this constructor.
            SuppliedFleetCount = -1;


            // Unlike the fleet report, the card ID list is kept as is, without removing
            // duplicates.
            if (FeatureAccessRules.HasUnlocked(spyingEmpire.Id, FeatureIdentifier.ShowCardsInSpyReports))
                CardIds = targetStructure.Cards.AttachedCards.Select(c => c.CardId).ToList();

            SpyStrength = spyingEmpire.OperativeStrength;
            Roll = RollSpyStrength(spyingEmpire);
            ReportOutcome = GetLevelOfDetail(targetEmpire);

            Title =
                $"Spy Report: {GetReportTypeString(ReportOutcome)}";
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so a factor of 20 gives rolls from 1 to 19. A new
        /// Random is created for every call.
        /// </summary>
        public int RollSpyStrength(AEmpire originEmpire)
        {
            var rand = new Random();

            return rand.Next(1, (int)originEmpire.OperativeRandomFactor);
        }
        /// <summary>
        /// Uses fresh message base state, so TimeCreated is the copy time and Read is false. The
        /// lists, dictionary and queue report are the same instances as the source's.
        /// </summary>
        public SpyReport(SpyReport toCopy) : base(MessageType.Spy)
        {
            Title = toCopy.Title;
            ReportOutcome = toCopy.ReportOutcome;

            OriginEmpireId = toCopy.OriginEmpireId;
            TargetEmpireId = toCopy.TargetEmpireId;
            TargetEmpireAllianceId = toCopy.TargetEmpireAllianceId;
            TargetEmpireAllianceTag = toCopy.TargetEmpireAllianceTag;

            TargetPosition = toCopy.TargetPosition;
            TargetName = toCopy.TargetName;
            TargetType = toCopy.TargetType;
            SpyStrength = toCopy.SpyStrength;
            Roll = toCopy.Roll;
            TargetSignalInterference = toCopy.TargetSignalInterference;

            RecipientId = toCopy.RecipientId;

            SenderName = toCopy.SenderName;
            TimeExecuted = toCopy.TimeExecuted;

            MaxStationCaptureDefense = toCopy.MaxStationCaptureDefense;
            CurrentStationCaptureDefense = toCopy.CurrentStationCaptureDefense;
            CardIds = toCopy.CardIds;
            HiddenResources = toCopy.HiddenResources;
            SuppliedFleetCount = toCopy.SuppliedFleetCount;
            BuildingQueueReconReport = toCopy.BuildingQueueReconReport;
            ReconShipsDestroyed = toCopy.ReconShipsDestroyed;
            Garrison = toCopy.Garrison;

            TargetWasNotified = toCopy.TargetWasNotified;
            FleetReports = toCopy.FleetReports;
            BuildingReports = toCopy.BuildingReports;
            OutpostReports = toCopy.OutpostReports;
            Resources = toCopy.Resources;
            DateCreated = toCopy.DateCreated;
        }

        /// <summary>
        /// Used for serialization
        /// </summary>
        public SpyReport() : base(MessageType.Spy)
        {
        }

        #endregion

        /// <summary>
        /// Example: Roll 10 plus SpyStrength 40 gives 50; against interference 60 the ratio is
        /// about 0.83, which falls in the Partial_1 band. With interference 0, any positive
        /// strength divides to positive infinity and yields Full.
        /// </summary>
        public SpyReportOutcome GetLevelOfDetail(AEmpire targetEmpire)
        {
            
            // A roll of 1 always fails, before any strength check.
            if (Roll == 1)
            {
                return SpyReportOutcome.Failed;
            }

            // If the target has unlocked this feature, any roll from 2 to 5 also fails.
            if (FeatureAccessRules.HasUnlocked(targetEmpire.Id, FeatureIdentifier.RepellSpyAttemptChance))
            {
                if (Roll <= 5)
                    return SpyReportOutcome.Failed;
            }

            if(GetStrength() <= 0) return SpyReportOutcome.Failed;

            var ratio = GetStrength() / TargetSignalInterference;

            // Bands are strict: above 0.99 is Full, above 0.76 Partial_1, above 0.26 Partial_2,
            // above 0.01 Partial_3, and 0.01 or below is Failed.
            if (ratio > 0.99)
            {
                return SpyReportOutcome.Full;
            }
            if (ratio > 0.76)
            {
                return SpyReportOutcome.Partial_1;
            }
            if (ratio > 0.26)
            {
                return SpyReportOutcome.Partial_2;
            }
            if (ratio > 0.01)
            {
                return SpyReportOutcome.Partial_3;
            }
            return SpyReportOutcome.Failed;
        }

        
    


    /// <summary>
    /// Failed, and any value outside the four listed outcomes, gives "No usable data".
    /// </summary>
    protected string GetReportTypeString(SpyReportOutcome outcome)
        {
            return outcome == SpyReportOutcome.Partial_3
                ? "Minor report"
                : outcome == SpyReportOutcome.Partial_2
                    ? "Partial report"
                    : outcome == SpyReportOutcome.Partial_1
                        ? "Detailed report"
                        : outcome == SpyReportOutcome.Full
                            ? "Full report"
                            : "No usable data";
        }


        public override string GetSenderName() => SenderName;
        /// <summary>
        /// The random roll added to the spy's operative strength; this total is what is compared
        /// with interference.
        /// </summary>
        public double GetStrength() => Roll + SpyStrength;
    }

    /// <summary>
    /// Declared from least to most detail, so the values run 0 for Failed through 4 for Full and
    /// can be compared by order.
    /// </summary>
    public enum SpyReportOutcome
    {
        Failed,
        Partial_3,
        Partial_2,
        Partial_1,
        Full
    }
}
