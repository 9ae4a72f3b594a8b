/*
 * Records which cards a player received and how many of each, keyed by card id.
 */
using System.Collections.Generic;
using Dortanix.Attributes;

namespace Dortanix.Commons.ClientObjects.Cards
{
    public class CardReceivedInfo : AObject
    {
        public short PlayerId { get; private set; }

        public Dictionary<int, int> CardCountById { get; private set; }

        public CardReceivedInfo()
        { }

        public CardReceivedInfo(short playerId,Dictionary<int, int> cardCountById)
        { 
            this.PlayerId = playerId;
            // The caller's dictionary is stored as is, so later changes to it show up here.
            this.CardCountById = cardCountById;
        }

        /// <summary>
        /// Builds a single-entry map for one card id, with count defaulting to 1.
        /// </summary>
        public CardReceivedInfo(short playerId, int cardId, int count = 1)
        {
            this.PlayerId = playerId;
            CardCountById = new Dictionary<int, int>();
            CardCountById.Add(cardId, count);
        }
    }
}
