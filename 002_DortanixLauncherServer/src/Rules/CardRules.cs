/*
 * Card catalogue split into fleet, station and other lists, each starting empty.
 */
using Dortanix.Attributes.Cards;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class CardRules
    {
        public CardRules() 
        {
            FleetCards = new List<Card>();
            StationCards = new List<Card>();
            OtherCards = new List<Card>();
        }

        public List<Card> FleetCards { get; set; }
        public List<Card> StationCards { get; set; }
        public List<Card> OtherCards { get; set; }
        /// <summary>
        /// Concatenated lazily in fleet, station, other order, so cards added to these lists later
        /// still appear.
        /// </summary>
        public IEnumerable<Card> GetAllCards() => FleetCards.Concat(StationCards).Concat(OtherCards);
    }
}
