/*
 * Counts assembled cards whose Rarity equals the configured CardRarity, which is stored under key
 * 4. Each match adds one.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Cards;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AssembleCardOfRarity : ASingleTrigger<CardAssembled>
    {
        public AssembleCardOfRarity()
        {
        }

        public AssembleCardOfRarity(AssembleCardOfRarity other) : base(other)
        {
            Type = other.Type;
        }

        public override AGenericTrigger GetCopy() => new AssembleCardOfRarity(this);

        [Key(4)]
        public CardRarity Type { get; set; }

        protected sealed override bool Trigger(CardAssembled action)
        {
            // Only an exact match counts; cards of any other rarity are ignored.
            if (action.Card.Rarity == Type)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prints the raw enum name of Type, so Needed 2 gives "Craft 2 {Type} cards.", with the
        /// name exactly as declared.
        /// </summary>
        public override string ToString()
            => Needed > 1
                ? $"Craft {Needed} {Type} cards."
                : $"Craft a {Type} card.";
    }
}
