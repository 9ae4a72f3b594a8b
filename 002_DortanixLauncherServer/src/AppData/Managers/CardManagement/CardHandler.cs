/*
 * CardHandler is a static registry of every loaded card keyed by ID, plus per-card-type indexes of
 * the categories and slot indexes found among those cards. Init fills the registry and both
 * indexes, and Clear empties all three so that Init can run again. The query methods filter the
 * registry or read the indexes. CreateCard adds or replaces cards after loading but leaves the
 * type indexes unchanged. Card holders are built through an injected initializer, so
 * AssignHolderMaker must be called before CreateCardHolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Attributes.Cards
{
    public static class CardHandler
    {
        
        // Initializable
        public static void Clear()
        {
            // The holder initializer stays assigned after Clear.
            _typeAssignments.Clear();
            _typeCategories.Clear();
            _cards.Clear();
        }

        public static void Init(IEnumerable<Card> cards)
        {
            // This materialised copy feeds the index pass below; the first loop reads the original
            // sequence.
            var enumerable = cards as Card[] ?? cards.ToArray();
            foreach (var card in cards)
            {
                // With duplicate IDs, the first card seen stays in the registry and later ones are
                // skipped.
                if (_cards.ContainsKey(card.ID))
                    continue;
                _cards.Add(card.ID, card);
            }
            
            // Cards are defined
            foreach (var card in enumerable)
            {
                // A type's category and slot sets are created the first time the type is seen.
                // Every card in the input is indexed, so a skipped duplicate still contributes its
                // category and slots.
                if (!_typeCategories.ContainsKey(card.Type))
                    _typeCategories.Add(card.Type, new HashSet<CardCategory>());
                
                if (!_typeAssignments.ContainsKey(card.Type))
                    _typeAssignments.Add(card.Type, new HashSet<CardSlotIndex>());

                var categories = _typeCategories[card.Type];
                if (!categories.Contains(card.Category))
                    categories.Add(card.Category);

                var assignments = _typeAssignments[card.Type];
                // A card without AssignmentTypes still registers its category but adds no slot
                // entries.
                if (card.AssignmentTypes != null)
                {
                    foreach (var assignment in card.AssignmentTypes)
                    {
                        if (!assignments.Contains(assignment))
                            assignments.Add(assignment);
                    }
                }
            }
        }

        /// <summary>
        /// Both are live views over the dictionary, so they reflect later CreateCard calls and
        /// Clear.
        /// </summary>
        public static IEnumerable<Card> AllCards => _cards.Values;
        public static IEnumerable<int> AllCardIds => _cards.Keys;

        public static HashSet<CardSlotIndex> GetTypeAssignmentType(CardType type)
        {
            // This returns the stored set itself, so a caller that changes it alters the index; an
            // unknown type gets a new empty set that is not stored.
            if (_typeAssignments.ContainsKey(type))
                return _typeAssignments[type];
            
            return new HashSet<CardSlotIndex>();
        }

        /// <summary>
        /// Merges the slot sets of all given types; for example, {A,B} and {B,C} give {A,B,C}. With
        /// no types the result is empty.
        /// </summary>
        public static HashSet<CardSlotIndex> GetTypeAssignmentTypes(params CardType[] types)
        {
            var result = new List<CardSlotIndex>();
            foreach (var type in types)
            {
                var assignments = GetTypeAssignmentType(type);
                result.AddRange(assignments.Select(assignment => assignment));
            }

            var hashSet = new HashSet<CardSlotIndex>(result.Distinct());
            return hashSet;
        }

        public static bool ContainsAssignmentType(CardType type, CardSlotIndex assignmentType)
        {
            if (!_typeAssignments.ContainsKey(type))
                return false;
            
            var assignments = _typeAssignments[type];
            return assignments.Contains(assignmentType);
        }

        public static HashSet<CardCategory> GetTypeCategories(CardType type)
        {
            if (_typeCategories.ContainsKey(type))
                return _typeCategories[type];
            
            return new HashSet<CardCategory>();
        }
        
        /// <summary>
        /// Same merge as GetTypeAssignmentTypes, applied to categories.
        /// </summary>
        public static HashSet<CardCategory> GetTypeCategories(params CardType[] types)
        {
            var result = new List<CardCategory>();
            foreach (var type in types)
            {
                var assignments = GetTypeCategories(type);
                result.AddRange(assignments.Select(cat => cat));
            }

            var hashSet = new HashSet<CardCategory>(result.Distinct());
            return hashSet;
        }

        public static bool ContainsCategory(CardType type, CardCategory category)
        {
            if (!_typeCategories.ContainsKey(type))
                return false;
            
            var assignments = _typeCategories[type];
            return assignments.Contains(category);
        }

        public static IEnumerable<Card> GetCardsOfType(CardType type)
        {
            // The filter is lazy, so the result follows the registry contents at the time of
            // enumeration.
            return _cards.Values.Where(card => card.Type == type);
        }

        public static IEnumerable<Card> GetCardsOfTypeInCategory(CardType type, CardCategory category)
        {
            return _cards.Values.Where(card => card.Type == type && card.Category == category);
        }

        public static IEnumerable<Card> GetCardsOfTypes(params CardType[] types)
        {
            // A card matches when its type appears anywhere in types; an empty types array matches
            // nothing.
            return _cards.Values.Where(card => types.Contains(card.Type));
        }

        public static IEnumerable<Card> GetCardsInAttachmentGroupOfTypeOfAssignmentType(CardAttachmentGroup attachmentGroup, CardType type, CardSlotIndex assignmentType)
        {
            // A card must match all three: type, attachment group and slot.
            return _cards.Values.Where(
                card => card.Type == type 
                        && card.AttachmentGroup == attachmentGroup 
                        && card.AssignmentTypes.Contains(assignmentType));
        }

        public static bool Exists(int cardId) => _cards.ContainsKey(cardId);

        public static Card GetCardWithId(Dortanix.Shared.Commons.GamePieces.Cards.CardId cardId) => GetCardWithId((int)cardId);
        
        public static Card GetCardWithId(int id)
        {
            // A missing ID logs a warning and returns null instead of throwing, so callers must
            // check for null.
            if (!_cards.ContainsKey(id))
            {
                DebugLogger.LogWarning($"Can't get card with ID {id} card not found");
                return null;
            }
            
            return _cards[id];
        }

        public static IEnumerable<Card> GetCards(IEnumerable<int> cardIds)
        {
            // Nothing is looked up until enumeration. A null list yields nothing, and unknown IDs
            // are dropped, each still logging a warning.
            if (cardIds == null)
            {
                yield break;
            }
            
            foreach (var id in cardIds)
            {
                var card = GetCardWithId(id);
                
                if (card != null)
                    yield return card;
            }
        }
        
        private static ICardHolderInitializer Initializer
        {
            get
            {
                // Throws ArgumentException until AssignHolderMaker has been called.
                if(_initializer == null)
                    throw new ArgumentException("CardHandler: No CardHolderInitializer assigned");
                return _initializer;
            }
        }

        /// <summary>
        /// Initialize with a CardHolderInitializer class for flexible server / client compatibility.
        /// </summary>
        /// <param name="initializer">Initializer</param>
        public static void AssignHolderMaker(ICardHolderInitializer initializer)
        {
            _initializer = initializer;
        }

        public static ICardHolder CreateCardHolder(CardAttachmentGroup group, int slots) => Initializer.GetNew(group, slots);

        public static ICardHolder CreateCardHolder(CardAttachmentGroup group, int slots, IEnumerable<AttachedCard> cards) => Initializer.GetNew(group, slots, cards);

        public static Card CreateCard(CardAttachmentGroup group, CardDuration durationType, CardSlotIndex assignmentType, params Effect[] effects)
        {
            // The new ID is one above the highest loaded ID; for example, IDs 3, 9 and 12 give 13.
            // Max throws InvalidOperationException when no cards are loaded.
            int id = _cards.Keys.Max() + 1;
            return CreateCard(group, durationType, assignmentType, id, effects);
        }

        public static Card CreateCard(CardAttachmentGroup group, CardDuration durationType, CardSlotIndex assignmentType, int id, params Effect[] effects)
        {
            var newCard = new Card(group, durationType, assignmentType, effects) { ID = id };

            // A card already registered under the same ID is replaced, not merged.
            if (_cards.ContainsKey(newCard.ID))
            {
                _cards[newCard.ID] = newCard;
            }
            else
            {
                _cards.Add(newCard.ID, newCard);
            }
            
            return newCard;
        }

        public static Card AddEffect(Card card, EffectTarget target, EffectDestination destination,
            EffectType effectType, Attrib targetAttribute, double modifier,
            params ICondition[] conditions)
        {
            // Effects added through this method always carry Card as their origin.
            var effect = new Effect
            {
                Target          = target,
                Origin          = EffectOrigin.Card,
                Destination     = destination,
                Type            = effectType,
                TargetAttribute = targetAttribute,
                Modifier        = modifier
            };

            // A null conditions array leaves the effect's condition list as constructed.
            if (conditions != null)
                effect.Conditions.AddRange(conditions);

            card.AddEffects(effect);
            // The same card is returned so calls can be chained.
            return card;
        }

        #region Privates
        private static ICardHolderInitializer _initializer;

        // These are permanent; defined when cards are loaded (from database or resource)
        private static readonly Dictionary<CardType, HashSet<CardSlotIndex>> _typeAssignments     = new Dictionary<CardType, HashSet<CardSlotIndex>>();
        private static readonly Dictionary<CardType, HashSet<CardCategory>>     _typeCategories = new Dictionary<CardType, HashSet<CardCategory>>();

        /// <summary>
        /// Cards by ID; within this class, only Init, CreateCard and Clear write to it.
        /// </summary>
        private static Dictionary<int, Card>             _cards                                   = new Dictionary<int, Card>();
        #endregion
    }
}
