/*
 * Attachable slot that first demands a permanent card duration, then applies AttachableSlot's
 * module and index checks.
 */
using System;
using Dortanix.Attributes.Cards;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public class PermanentSlot : AttachableSlot
    {
        public override CardSlotIndex Index { get; set; }
        
        public override bool CanNotRemove { get; set; }

        public override bool Allows(Card card)
        {
            // Duration is checked first, so a timed module is rejected even when its index
            // matches.
            if (card.Duration != CardDuration.Permanent)
                return false;
            return base.Allows(card);
        }
    }
}
