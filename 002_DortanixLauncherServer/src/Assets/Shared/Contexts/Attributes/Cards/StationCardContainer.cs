/*
 * Binds card attachment to one station. Restriction checks go through a StationRestrictionResolver
 * built for that station. The slot layout comes from the current station rules, the same for every
 * station. Attached cards are read from the station's own dictionary.
 */
namespace Dortanix.Commons.Attributes.Cards
{
    using Dortanix.Attributes.Cards;
    using Dortanix.Attributes.RestrictionsConditions;
    using Dortanix.Commons.Rules;
    using Dortanix.Entities.Stations;
    using Dortanix.Shared.Commons.Attributes.Cards.Slots;
    using System.Collections.Generic;
    using System.Linq;

    public class StationCardContainer : ACardContainer
    {
        public readonly AStation Station;
        /// <summary>
        /// A new resolver is created on each access.
        /// </summary>
        public override IRestrictionSolver RestrictionSolver => new StationRestrictionResolver(Station);
        public override Dictionary<CardSlotIndex, ICardSlot> SlotConfiguration => StationRules.Current.CardSlotConfiguration;
        /// <summary>
        /// Keeps only the configured slots that are station module slots.
        /// </summary>
        public IEnumerable<StationModuleSlot> StationModuleSlots => SlotConfiguration.Values.OfType<StationModuleSlot>();
        public override Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot => Station.AttachedCardsBySlot;

        public StationCardContainer(AStation station)
        {
            Station = station;
        }

        public override CardAttachmentGroup AttachmentGroup => CardAttachmentGroup.Station;

    }

}
