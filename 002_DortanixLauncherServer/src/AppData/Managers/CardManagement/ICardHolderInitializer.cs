using System.Collections.Generic;

namespace Dortanix.Attributes.Cards
{
    /// <summary>
    /// Makes the card holders of the side (server or client) that runs the game.
    /// </summary>
    public interface ICardHolderInitializer
    {
        ICardHolder GetNew(CardAttachmentGroup group, int slots);
        ICardHolder GetNew(CardAttachmentGroup group, int slots, IEnumerable<AttachedCard> cards);
    }
}
