/*
 * One fleet as seen by a spying empire. The constructor that takes a Fleet hides details that the
 * spy has not unlocked or that the report outcome does not cover, using -1 for a hidden owner or
 * count and null for hidden cards. The other constructors copy or set values directly, without
 * these checks.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;

namespace Dortanix.Commons.Entities.Messages.Recon
{
    [MessagePackObject]
    public class FleetReconReport
    {
        [Key(0)]
        public int EmpireId { get; set; }
        [Key(1)]
        public UnitType Type { get; set; }
        [Key(2)]
        public int N { get; set; }
        [Key(3)] public List<int> CardIds { get; set; }

        public FleetReconReport()
        {
        }

        public FleetReconReport(Fleet fleet, Empire spyingEmpire, SpyReportOutcome reportType)
        {
            // The owning empire is shown only if the spy has unlocked fleet names; otherwise it is
            // -1.
            if(FeatureAccessRules.HasUnlocked(spyingEmpire.Id, FeatureIdentifier.ShowVisitingFleetNamesInReports))
                EmpireId = fleet.EmpireId;
            else
                EmpireId = -1;


            // Without this unlock CardIds stays null. With it, card IDs are listed once each,
            // duplicates removed.
            if(FeatureAccessRules.HasUnlocked(spyingEmpire.Id, FeatureIdentifier.ShowCardsInSpyReports))
                CardIds = fleet.Cards.AttachedCards.Select(c => c.CardId).Distinct().ToList();
                


            // Only a Full outcome reveals the unit count; every partial outcome gets -1.
            if (reportType == SpyReportOutcome.Full)
                N = fleet.Count;
            else
                N = -1;

            Type = fleet.Type;
        }
        
        /// <summary>
        /// CardIds is the same list instance as the source's, not a new list.
        /// </summary>
        public FleetReconReport(FleetReconReport toCopy)
        {
            EmpireId = toCopy.EmpireId;
            CardIds = toCopy.CardIds;
            N = toCopy.N;
            Type = toCopy.Type;
        }

        /// <summary>
        /// CardIds stays null when no card container is given.
        /// </summary>
        public FleetReconReport(int fleetEmpireId, UnitType fleetType, int amount, FleetCardContainer cards = null)
        {
            EmpireId = fleetEmpireId;
            Type = fleetType;
            N = amount;
            if (cards != null)
                CardIds = cards.AttachedCards.Select(c => c.CardId).Distinct().ToList();
        }
    }
}
