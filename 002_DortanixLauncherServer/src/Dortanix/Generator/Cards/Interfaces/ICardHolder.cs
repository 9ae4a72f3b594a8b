using Dortanix.Attributes.Effects;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using System.Collections.Generic;

namespace Dortanix.Attributes.Cards
{
    /// <summary>
    /// ICardHolder defines an entity which is capable of holding <see cref="Card"/> objects
    /// </summary>
    public interface ICardHolder : IEffective
    {
        /// <summary>
        /// The <see cref="CardSlotIndex"/> index scheme to the <see cref="ICardSlot"/> configuration 
        /// </summary>
        Dictionary<CardSlotIndex, ICardSlot> SlotConfiguration { get; }

        /// <summary>
        /// The dictionary of <see cref="CardSlotIndex"/>, indexed by <see cref="CardSlotIndex"/> to the attached <see cref="AttachedCard"/>
        /// </summary>
        Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot { get; }

        /// <summary>
        /// Tells fleet holders from station holders, matching CardAttachmentGroup.
        /// </summary>
        CardAttachmentGroup AttachmentGroup { get; }

        /// <summary>
        /// Get all of the cards attached to this card holder
        /// </summary>
        IEnumerable<AttachedCard> AttachedCards { get; }

        /// <summary>
        /// Get all of the cards attached to this card holder that are time duration
        /// </summary>
        IEnumerable<AttachedCard> AttachedTimedCards { get; }

        IEnumerable<Card> AllCards { get; }

        /// <summary>
        /// Takes the slot as a plain int, whereas the dictionaries above are keyed by
        /// CardSlotIndex.
        /// </summary>
        AttachedCard GetCardInSlot(int slotIndexValue);

        bool IsValid(Card card, CardSlotIndex slotIndex);

        bool MeetsRequirements(Card card);

        /// <summary>
        /// Uses the same int slot form as GetCardInSlot, not CardSlotIndex.
        /// </summary>
        AttachedCard AddCard(Card card, int index);

        AttachedCard RemoveCard(int index);
    }
}
