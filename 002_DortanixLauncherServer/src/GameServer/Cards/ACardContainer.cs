/*
 * Tracks the cards attached to an entity in a dictionary keyed by slot, and decides whether a card
 * may sit in a slot. Subclasses supply the slot configuration, the live attachment dictionary and
 * a restriction solver, and every query and edit here reads or writes those. A placement check
 * runs in order: the slot must exist and allow the card, then the card must be unique among the
 * current attachments, then each of its restrictions must pass the solver. AddCard checks only the
 * slot, so uniqueness and restrictions are enforced only where IsValid is called. Effects are
 * gathered from all attached cards.
 */
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Shared;
using Dortanix.Shared.Commons.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Attributes.Cards
{
    /// <summary>
    /// Provides functionality for attaching <see cref="AttachedCard"/> to a entities.
    /// </summary>
    public abstract class ACardContainer : ICardHolder
    {
        #region Properties

        public abstract IRestrictionSolver RestrictionSolver { get; }
        public abstract Dictionary<CardSlotIndex, ICardSlot> SlotConfiguration { get; }
        public abstract Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot { get; }
        public abstract CardAttachmentGroup AttachmentGroup { get; }
        /// <summary>
        /// General slots are those configured as PermanentSlot or TimedSlot; any other slot type is
        /// left out of both GeneralCardSlots and GeneralSlotCount.
        /// </summary>
        public IEnumerable<ICardSlot> GeneralCardSlots => SlotConfiguration.Values.Where(slotConfig => slotConfig is PermanentSlot || slotConfig is TimedSlot);
        /// <summary>
        /// Re-filters the configuration on every read.
        /// </summary>
        public int GeneralSlotCount => GeneralCardSlots.Count();
        #endregion

        #region Get Card

        public AttachedCard GetCardInSlot(CardSlotIndex slotIndex)
        {
            // An empty or unknown slot yields null rather than an exception.
            return AttachedCardsBySlot.TryGetValue(slotIndex, out AttachedCard card) ? card : null;
        }

        /// <summary>
        /// The int overloads cast straight to CardSlotIndex with no range check, so an undefined
        /// value just misses the dictionary.
        /// </summary>
        public AttachedCard GetCardInSlot(int slotIndexValue) => GetCardInSlot((CardSlotIndex)slotIndexValue);
        #endregion

        #region Has Card

        /// <summary>
        /// Null entries in the dictionary are skipped.
        /// </summary>
        public bool HasCard(int cardId) => AttachedCardsBySlot.Values.Any(s => s != null && s.CardId == cardId);

        public bool HasCard(Card card) => HasCard(card.ID);

        #endregion

        #region IsSlotValid

        public bool IsSlotValid(Card card, int slotIndexValue) => IsSlotValid(card, (CardSlotIndex)slotIndexValue);

        public ICardSlot GetSlotConfig(CardSlotIndex slotIndex)
        {
            return SlotConfiguration.TryGetValue(slotIndex, out ICardSlot slotConfig) ? slotConfig : null;
        }

        public bool IsSlotValid(Card card, CardSlotIndex slotIndex)
        {
            // A slot missing from the configuration is invalid; otherwise the slot's own Allows
            // decides.
            return SlotConfiguration.TryGetValue(slotIndex, out ICardSlot slotConfig) && slotConfig.Allows(card);
        }
        #endregion


        #region IsValid

        public bool IsValid(Card card, int slotIndexValue) => IsValid(card, (CardSlotIndex)slotIndexValue);

        public bool IsValid(Card card, CardSlotIndex slotIndex)
        {
            // A null card fails at once, before it reaches the slot and requirement checks.
            if (card == null) return false;

            if (!IsSlotValid(card, slotIndex)) return false;

            if (!MeetsRequirements(card)) return false;

            return true;
        }

        /// <summary>
        /// Checks a candidate card against the current attachments but not against a slot. For
        /// example, if a unique card with ID 7 is already attached in any slot, a second card with
        /// ID 7 fails. When RestrictionSolver is null, restrictions are skipped.
        /// </summary>
        public bool MeetsRequirements(Card card)
        {
            //check uniqueness
            if (card.Unique)
            {
                foreach (var attachedCard in AllCards)
                {
                    if (attachedCard.ID == card.ID)
                        return false;
                }
            }

            if (RestrictionSolver != null)
            {
                foreach (var restriction in card.Restrictions)
                {
                    // In FleetCardContainer each read of RestrictionSolver builds a new resolver.
                    if (!restriction.IsValid(RestrictionSolver))
                        return false;
                }
            }

            return true;
        }

        public bool IsValid(AttachedCard attachedCard)
        {
            return IsValid(attachedCard, RestrictionSolver);
        }

        /// <summary>
        /// Revalidates a card that is already attached. It fails if the card has expired or its
        /// stored slot no longer allows it. A unique card also fails if another attachment has the
        /// same card ID, and so does any card with a failing restriction. Unlike MeetsRequirements,
        /// a null resolver is not skipped; it is passed to each restriction.
        /// </summary>
        public bool IsValid(AttachedCard attachedCard, IRestrictionSolver resolver)
        {
            //check if it's a card
            if (attachedCard == null)
                return false;

            //check if expired
            if (attachedCard.HasExpired)
                return false;

            var card = attachedCard.Card;

            if (!IsSlotValid(card, attachedCard.Index))
                return false;

            if (card.Unique)
            {
                foreach (var otherCard in AttachedCards)
                {
                    // The reference check skips the attachment itself, so a unique card does not
                    // clash with its own entry.
                    if (otherCard == attachedCard) continue;
                    if (otherCard.CardId == attachedCard.CardId)
                        return false;
                }
            }

            foreach (var restriction in card.Restrictions)
            {
                if (!restriction.IsValid(resolver))
                    return false;
            }

            return true;
        }
        #endregion

        #region GetAllCards

        public IEnumerable<AttachedCard> AttachedCards => AttachedCardsBySlot.Values;

        /// <summary>
        /// Counts as timed only when the card is resolved and its Duration is Timed.
        /// </summary>
        public IEnumerable<AttachedCard> AttachedTimedCards => AttachedCards.Where(card => card.Card != null && card.Card.Duration == CardDuration.Timed);
        public virtual IEnumerable<Card> AllCards
        {
            get
            {
                var cards = new List<Card>();
                // Entries with no resolved Card are dropped, and the result is a fresh list.
                cards.AddRange(AttachedCards.Where(x => x?.Card != null).Select(x => x.Card));
                return cards;
            }
        }

        public virtual IEnumerable<int> AllCardIds => AllCards.Select(card => card.ID);
        #endregion

        #region Add

        public AttachedCard AddCard(Card card, int slotIndexValue) => AddCard(card, (CardSlotIndex)slotIndexValue);


        public AttachedCard AddCard(Card card, CardSlotIndex slotIndex)
        {
            if (!IsSlotValid(card, slotIndex)) throw new CardException (GameplayExceptionId.CardSlotInvalid);

            // Expiry is now plus the card's DurationTime in minutes; a DurationTime of 60 expires
            // one hour after attachment.
            var attachedCard = new AttachedCard(card.ID, StarTime.Now.AddMinutes(card.DurationTime), (int)slotIndex);
            // The indexer overwrites any card already in the slot and does not return it.
            AttachedCardsBySlot[slotIndex] = attachedCard;
            return attachedCard;
        }
        #endregion

        #region Remove

        public AttachedCard RemoveCard(int slotIndexValue) => RemoveCard((CardSlotIndex)slotIndexValue);

        public AttachedCard RemoveCard(CardSlotIndex slotIndex)
        {
            // Unlike GetCardInSlot, an empty slot throws here.
            if (!AttachedCardsBySlot.ContainsKey(slotIndex)) throw new ArgumentException("Can't remove card; slot is unoccupied");
            AttachedCard removedCard = GetCardInSlot(slotIndex);
            AttachedCardsBySlot.Remove(slotIndex);
            return removedCard;
        }
        #endregion

        #region Effects

        /// <summary> Returns a collection containing effects of this entity's current card attachments.</summary>
        public IEnumerable<IEffect> AllEffects => AllCards.SelectMany(x => x.GetEffects());

        /// <summary>
        /// Returns a collection containing effects of this entity's current card attachments.
        /// </summary>
        public IEnumerable<IEffect> GetAllEffects()
        {
            // The query is lazy, so its effects reflect the attachments present when it is
            // enumerated.
            return AllCards.SelectMany(c => c.GetEffects());
        }
        #endregion
    }
}
