/*
 * Attachable slot that accepts only timed-duration cards, then defers to AttachableSlot for the
 * module and index checks.
 */
using System;
using Dortanix.Attributes.Cards;

namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public class TimedSlot : AttachableSlot
    {
        
        public override CardSlotIndex Index { get; set; }
        
        public override bool CanNotRemove { get; set; }


        public override bool Allows(Card card)
        {
            // With the null-conditional, a null card compares unequal to Timed, so it returns
            // false before the base method dereferences it.
            if (card?.Duration != CardDuration.Timed)
                return false;
            return base.Allows(card);
        }
    }
}
