/*
 * Describes a card slot: its index, a no-remove flag and a check for whether a card fits.
 */
using Dortanix.Attributes.Cards;

namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public interface ICardSlot
    {
        CardSlotIndex Index { get; set; }
        bool CanNotRemove { get; set; }
        bool Allows(Card card);
    }
}
