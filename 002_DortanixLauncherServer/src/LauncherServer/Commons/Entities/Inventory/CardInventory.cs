/*
 * Keeps a player's cards as a dictionary from card id to CardEntry, alongside a Minerals balance.
 * An absent id means zero copies: AddCard creates the entry on first deposit and stamps the time,
 * while RemoveCard deletes it once the count falls to zero or below, so missing and empty are
 * treated alike. Card objects are resolved from ids through CardHandler whenever a query needs the
 * type, attachment group or other card data. The XCards extensions read the dictionary without
 * changing it and add small card predicates.
 */
using Dortanix.Attributes.Cards;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Dortanix.Shared.Commons.GamePieces.Cards;

namespace Dortanix.Commons.Entities.LocalInventory
{
    public static class XCards
    {
        public static IEnumerable<CardEntry> GetAllCardEntries(this CardInventory inventory)
        {
            return inventory.CardsById.Values;
        }
        public static IEnumerable<CardEntry> GetCardEntries(this CardInventory inventory, IEnumerable<int> cardIds)
        {
            // Unknown ids yield a fresh zero-count entry that is not stored in the inventory; the
            // lookup runs lazily, at enumeration time.
            return cardIds.Select(cardId=>
            {
                if (!inventory.CardsById.ContainsKey(cardId))
                {
                    return new CardEntry {CardId = cardId};
                }
                return inventory.CardsById[cardId];
            });
        }
        public static IEnumerable<CardEntry> GetCardEntries(this CardInventory inventory, IEnumerable<Card> cards)
        {
            return cards.Select(c =>
            {
                if (!inventory.CardsById.ContainsKey(c.ID))
                {
                    return new CardEntry { CardId = c.ID };
                }
                return inventory.CardsById[c.ID];
            });
        }
        public static bool IsCraftable(this Card card) => card.MineralCost > 0;
        public static bool IsPermanent(this Card card) => card.Duration == CardDuration.Permanent;
        public static bool IsLegendary(this Card card) => card.Rarity == CardRarity.Legendary;
        /// <summary>
        /// Indexes the rule table by the rarity's integer value, so the table needs one slot per
        /// rarity.
        /// </summary>
        public static int GetBoostCardCost(this Card card) => GameRules.BoostCardBreakdownCost[(int)card.Rarity];
    }

    [MessagePackObject]
    public class CardInventory : AEntity<int>
    {
        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }

        [Key(3)]
        [BsonElement("cCn")]
        public Dictionary<int, CardEntry> CardsById { get; set; } = new Dictionary<int, CardEntry>();

        [BsonElement]
        [Key(4)]
        public int Minerals { get; set; }

        //================OBTAINING CARDS================//

        /// <summary>
        /// Gets all the cards that the player currently owns
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public IEnumerable<Card> OwnedCards
        {
            get
            {
                // Only entries with a positive count are included, and each key is resolved to its
                // Card again on every enumeration.
                return CardsById.Where(x=>x.Value.Count > 0).Select(x => CardHandler.GetCardWithId(x.Key));
            }
        }

        /// <summary>
        /// Query whether or not this Card Inventory contains the card with specified ID
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        public bool OwnsCard(Card card)
        {
            return OwnsCard(card.ID);
        }
        public bool OwnsCard(int cardId)
        {
            return GetCardCount(cardId) > 0;
        }
        public int GetCardCount(CardId cardId) => GetCardCount((int)cardId);

        /// <summary>
        /// Gets how many of the specified card the player has.
        /// </summary>
        /// <returns></returns>
        public int GetCardCount(int cardId)
        {
            if (CardsById.ContainsKey(cardId))
                return CardsById[cardId].Count;
            return 0;
        }

        public DateTime? GetDateWhenCardWasLastReceived(int cardId)
        {
            // Null when the card has never been recorded or its entry has since been removed.
            CardsById.TryGetValue(cardId, out var result);
            return result?.DateWhenCountWasLastIncreased;
        }

        [BsonIgnore] [IgnoreMember] public int TotalCount => CardsById.Values.Sum(cardEntry => cardEntry.Count);
        /// <summary>
        /// Sums copies rather than distinct cards over owned entries whose card type is in the
        /// list; passing no types gives 0.
        /// </summary>
        public int CountCardTypes(params CardType[] cardTypes) => CardsById.Where(x => x.Value.Count > 0 && cardTypes.Contains(CardHandler.GetCardWithId(x.Key).Type))
                                                                           .Sum(x => x.Value.Count);

		[BsonIgnore]
		[IgnoreMember]
		public int TotalAttachableCount => CardsById.Where(x => x.Value.Count > 0 && CardHandler.GetCardWithId(x.Key).AttachmentGroup != CardAttachmentGroup.None)
		                                             .Sum(x => x.Value.Count);

		[BsonIgnore]
		[IgnoreMember]
		public int TotalNonAttachableCount => CardsById.Where(x => x.Value.Count > 0 && CardHandler.GetCardWithId(x.Key).AttachmentGroup == CardAttachmentGroup.None)
		                                                .Sum(x => x.Value.Count);


		//================DISPOSING OF CARDS================//


		/// <summary>
		/// Withdraws a card from this Card Inventory
		/// </summary>
		/// <param name="cardId"></param>
		/// <param name="amount"></param>
		public void RemoveCard(CardId cardId, int amount = 1) => RemoveCard((int)cardId, amount);
		/// <summary>
		/// Throws unless at least one copy is held, but does not cap the amount removed: holding 2
		/// and removing 5 leaves -3, and the entry is then deleted, just as it is at exactly 0.
		/// </summary>
		public void RemoveCard(int cardId, int count = 1)
        {
	        if (!(this.OwnsCard(cardId)))
                throw new ArgumentException($"Can't withdraw card {cardId}; player does not own card");
			CardsById[cardId].Count -= count;
            if (CardsById[cardId].Count <= 0)
                CardsById.Remove(cardId);
		}

		public void RemoveCard(Card c)
		{
			this.RemoveCard(c.ID);
		}

		public void RemoveCardLoad(CardLoad cardLoad)
		{
			// Removals run in order; if one throws, the earlier ones from the same load stay
			// applied.
			foreach (var load in cardLoad.Load)
			{
				this.RemoveCard(load.Key, load.Value);
			}
		}
		//================ADDING CARDS================//


		/// <summary>
		/// Deposits an extra instance of the specified card in this Card Inventory.
		/// If the specified card is not already recorded in this CardID
		///  then a new record will be entered.
		/// </summary>
		/// <param name="cardId"></param>
		/// <param name="amount"></param>
		public void AddCard(int cardId, int amount = 1)
        {
            // Creates a zero-count entry on first deposit; the timestamp is refreshed on every
            // call, whatever the amount.
            CardEntry record;
			if (!CardsById.ContainsKey(cardId))
            {
                CardEntry newCardEntry = new CardEntry { CardId = cardId, Count = 0 };
                CardsById.Add(cardId, newCardEntry);
            }
			record = CardsById[cardId];
            record.Count += amount;
            record.DateWhenCountWasLastIncreased = StarTime.Now;
	    }

        public void DepositCardLoad(CardLoad cardLoad)
        {
	        foreach (var load in cardLoad.Load)
		        this.AddCard(load.Key, load.Value);
        }

        public void AddCards(IEnumerable<Card> cards)
        {
            // Adds one copy per element, so an id repeated in the sequence is counted each time it
            // appears.
            foreach (Card c in cards)
                AddCard(c.ID);
        }

	    public void AddCard(Card c, int amount = 1)
	    {
		    this.AddCard(c.ID, amount);
	    }

        public int[] GetOwnedCardIds()
        {
			// Returns every stored key, without the positive-count filter that OwnedCards applies.
			return CardsById.Keys.ToArray();
		}


        public void ClearCardsById(int cardId)
        {
            // Drops the entry outright whatever its count; an absent id is ignored.
            if(CardsById.ContainsKey(cardId))
                CardsById.Remove(cardId);
        }


        public CardEntry GetCard(CardId cardId) => GetCard((int) cardId);

        public CardEntry GetCard(int cardId)
        {
            // Returns null rather than a placeholder when the id is absent, unlike GetCardEntries.
            return CardsById.TryGetValue(cardId, out var card) ? card : null;
        }

        public bool CanBreakDown(Card c)
		{
			// Only cards with a Breakdown definition can be broken down, and at least one copy
			// must be held.
			if(c.Breakdown != null)//BASE CARD//
				return (this.GetCardCount(c.ID) > 0);//MUST HAVE AT LEAST ONE OF THIS CARD
			return false;
		}

		public override string ToString()
		{
			string output = "CardInventory: [";

			// Lists each owned card id once, not once per copy.
			foreach (Card c in OwnedCards)
			{
				output += c.ID.ToString() + ",";
			}
			output += "]";

			return output;
		}
    }
}
