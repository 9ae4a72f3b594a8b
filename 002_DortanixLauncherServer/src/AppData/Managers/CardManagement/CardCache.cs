/*
 * CardCache keeps a list of card IDs tagged with a cache type and rarity, stored in MongoDB under
 * the BSON names on its fields. The IDs are turned back into Card objects through CardHandler only
 * when read. The type and rarity are fixed at construction.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Entities.Caches;

namespace Dortanix.Attributes.Cards
{
    public class CardCache : AObject
    {

        [BsonElement("cacheType")]
        private CacheType      _cacheType;
        [BsonElement("rarityType")]
        private CacheRarity    _rarityType;
        [BsonElement("contents")]
        private List<int> _contents;

        public CardCache(CacheType type, CacheRarity rarity)
        {
            _cacheType = type;
            _rarityType = rarity;
            _contents = new List<int>();
        }

        /// <summary>
        /// Only the ID is stored, and duplicates are kept, so adding the same card twice lists it
        /// twice.
        /// </summary>
        public void AddCard(Card card)
        {
            _contents.Add(card.ID);
        }

        public void AddCards(IEnumerable<Card> cards)
        {
            _contents.AddRange(cards.Select(c => c.ID));
        }

        public IEnumerable<Card> GetContents()
        {
            // Lookup is deferred until enumeration; an ID that CardHandler does not know yields
            // null in the sequence, since GetCardWithId returns null.
            return _contents.Select(x => CardHandler.GetCardWithId(x));
        }

        public IEnumerable<int> GetRawContents() => _contents;

        [BsonIgnore]
        [IgnoreMember]
        public CacheType CacheType
        {
            get => _cacheType;
        }

        [BsonIgnore]
        [IgnoreMember]
        public CacheRarity RarityType
        {
            get => _rarityType;
        }
    }
}
