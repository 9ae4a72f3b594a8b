/*
 * Binds the card container to one fleet. Attachments live in the fleet's own dictionary, so adding
 * or removing a card changes the fleet directly. The slot layout comes from the shared UnitRules
 * configuration, and a FleetRestrictionResolver built for this fleet evaluates restrictions.
 */
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Rules;
using Dortanix.Shared;
using Dortanix.Shared.Commons.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Exceptions;
using System.Collections.Generic;

namespace Dortanix.Commons.Attributes.Cards
{
    /// <summary>
    /// Provides functionality for attaching <see cref="AttachedCard"/> to a <see cref="Fleet"/>.
    /// </summary>
    public class FleetCardContainer : ACardContainer
    {
        #region Properties

        public readonly Fleet Fleet;

        /// <summary>
        /// Builds a new resolver on every read, so each requirement check gets its own.
        /// </summary>
        public override IRestrictionSolver RestrictionSolver => new FleetRestrictionResolver(Fleet);
        public override Dictionary<CardSlotIndex, ICardSlot> SlotConfiguration => UnitRules.Current.CardSlotConfiguration;
        public override Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot => Fleet.AttachedCardsBySlot;
        public override CardAttachmentGroup AttachmentGroup => CardAttachmentGroup.Fleet;
        #endregion

        public FleetCardContainer()
        {
        }

        public FleetCardContainer(Fleet fleet)
        {
            Fleet = fleet;
        }
    }


}
