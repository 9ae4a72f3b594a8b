/*
 * Tracks what a moving formation carries: card counts keyed by card id, a resource bundle, a list
 * of caches, and the cargo space it was given. CardLoad keeps its counts in a dictionary that is
 * created on first read and stored in BSON under "c" as an array of pairs; its card enumerations
 * resolve ids through CardHandler each time they are walked. Cargo keeps the four pieces in
 * private BSON fields and exposes them through read-only properties that serialization skips.
 * Movers such as BuildOutpost and BuildStation build a Cargo holding the cost they must carry and
 * test IsInsufficient before they start.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Entities.Caches;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;

namespace Dortanix.Commons.Events.Movers {

	public class CardLoad {

		/// <summary>
		/// Not stored itself; the Load property is what gets persisted.
		/// </summary>
		[BsonIgnore]
		private Dictionary<int, int> _load;

		public CardLoad () { }

		/// <summary>
		/// The reference is kept, not copied, so later adds and removes also change the caller's
		/// dictionary.
		/// </summary>
		public CardLoad (Dictionary<int, int> cards) {
			_load = cards;
		}

		[BsonElement("c")]
		[BsonDictionaryOptions(MongoDB.Bson.Serialization.Options.DictionaryRepresentation.ArrayOfArrays)]
		public Dictionary<int, int> Load {
			get {
				// Any read through Load replaces null with an empty dictionary, so the rest of the
				// class never checks for null; assigning null only delays this to the next read.
				if (_load == null)
					_load = new Dictionary<int, int>();
				return _load;
			}
			set {
				_load = value;
			}
		}

		[BsonIgnore]
		[IgnoreMember]
		public IEnumerable<Card> Cards {
			get {
				// Yields one card per distinct id whatever its count, and calls CardHandler again
				// on every enumeration.
				foreach (var cardId in Load.Keys) {
					yield return CardHandler.GetCardWithId(cardId);
				}
			}
		}

		[BsonIgnore]
		[IgnoreMember]
		public IEnumerable<Card> AllCards {
			get {
				foreach (var pair in Load) {
					// Expands counts into copies: with Load {5: 2, 9: 1} this yields card 5 twice
					// and card 9 once, in dictionary order.
					for (var ii = 0; ii < pair.Value; ii++) {
						yield return CardHandler.GetCardWithId(pair.Key);
					}
				}

			}
		}

		public void AddCard (Card card) {
			AddCardById(card.ID);
		}

		public void AddCardById (int cardID) {
			// A new id starts at 0 and is raised at once, so an added entry always holds at least
			// 1.
			if (!Load.ContainsKey(cardID))
				Load.Add(cardID, 0);
			Load[cardID]++;
		}
		
		public void AddCardById(int cardId, int amount)
		{
			// An amount of zero or less adds nothing.
			for (var i = 0; i < amount; i++)
			{
				AddCardById(cardId);
			}
		}

		public void RemoveCard (Card card) {
			RemoveCardByID(card.ID);
		}

		public void RemoveCardByID (int cardID) {
			// An unknown id is ignored, and an entry is dropped once its count reaches zero.
			if (Load.ContainsKey(cardID)) {
				Load[cardID]--;
				if (Load[cardID] <= 0)
					Load.Remove(cardID);
			}
		}

		public void Clear () {
			Load.Clear();
		}

	}

	/// <summary>
	/// Only the private fields are persisted; the public properties below are all marked to be
	/// ignored.
	/// </summary>
	[BsonIgnoreExtraElements]
	public class Cargo {
		[BsonElement]
		private List<ACache> _caches;

		[BsonElement]
		private DynamicResource _resources;

		[BsonElement]
		private CardLoad _cards;

		[BsonElement]
		private double _cargoSpace;
		
		[BsonIgnore]
		[IgnoreMember]
		public List<ACache> Caches => _caches;

		[BsonIgnore]
		[IgnoreMember]
		public DynamicResource Resources => _resources;

		[BsonIgnore]
		[IgnoreMember]
		public CardLoad Cards => _cards;

		[BsonIgnore]
		public double CargoSpace => _cargoSpace;

		[BsonIgnore]
		public bool IsInsufficient => _cargoSpace < Resources.Total;

		[BsonIgnore]
		public bool HasCards => _cards != null && _cards.Load.Any();
		
		[BsonIgnore]
		public bool HasResources => _resources.Total > 0;

		[BsonIgnore]
		public bool HasCaches => _caches != null && _caches.Count > 0;

		public Cargo () {
			_resources = DynamicResource.None;
			_caches = new List<ACache>();
			_cards = new CardLoad();
		}

		/// <summary>
		/// The card load is stored as given, without wrapping or copying.
		/// </summary>
		public Cargo (double cargoSpace, DynamicResource resources, CardLoad cards) {
			_cargoSpace = cargoSpace;
			_resources = resources;
			_cards = cards;
			_caches = new List<ACache>();
		}

		public Cargo (double cargoSpace) : this() {
			_cargoSpace = cargoSpace;
		}

		public Cargo (double cargoSpace, DynamicResource resources, Dictionary<int, int> cardLoad) {
			_cargoSpace = cargoSpace;
			_resources = resources;
			// The dictionary is wrapped, not copied; a null one becomes empty on the first read of
			// Load.
			_cards = new CardLoad {Load = cardLoad};
			_caches = new List<ACache>();
		}

		public Cargo (double cargoSpace, DynamicResource resources, Dictionary<int, int> cardLoad, List<ACache> caches) {
			_cargoSpace = cargoSpace;
			_resources = resources;
			_cards = new CardLoad {Load = cardLoad};
			// A null cache list is replaced with an empty one.
			_caches = caches ?? new List<ACache>();
		}

		/// <summary>
		/// The chained constructors start resources at None, then each argument is added in turn.
		/// </summary>
		public Cargo (double cargoSpace, params DynamicResource[] resources) : this(cargoSpace) {
			foreach (var resource in resources) {
				_resources += resource;
			}
		}

		public void AddResources (DynamicResource resources) {
			_resources += resources;
		}

		public void AddCache (ACache randomCache) {
			_caches.Add(randomCache);
		}

		public void AddCaches (IEnumerable<ACache> caches) {
			_caches.AddRange(caches);
		}

		public void AddCards (CardLoad cardLoad) {
			// AllCards expands each count into single copies, so every copy goes through AddCard
			// and its count is rebuilt one step at a time.
			foreach (var card in cardLoad.AllCards) {
				_cards.AddCard(card);
			}
		}

		public void ClearAll () {
			// Cargo space is left unchanged; only the carried contents are emptied.
			_caches?.Clear();
			_cards?.Clear();
			_resources = DynamicResource.None;
		}

	}
}
