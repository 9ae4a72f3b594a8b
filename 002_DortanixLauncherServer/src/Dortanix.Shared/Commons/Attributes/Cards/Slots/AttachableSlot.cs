/*
 * Card slot that accepts only module cards whose assignment types include this slot's index; its
 * members are virtual so PermanentSlot and TimedSlot can add a duration check first.
 */
using MessagePack;
using System;
using System.Linq;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public class AttachableSlot : ICardSlot
    {
        public virtual CardSlotIndex Index { get; set; }

        public virtual bool CanNotRemove { get; set; }

        public virtual bool Allows(Dortanix.Attributes.Cards.Card card)
        {
            if (card.Type != Dortanix.Attributes.Cards.CardType.Module)
                return false;
            // A card with null AssignmentTypes is rejected here instead of causing an exception.
            if (card.AssignmentTypes == null || !card.AssignmentTypes.Contains(this.Index))
                return false;
            return true;
        }
    }
}
