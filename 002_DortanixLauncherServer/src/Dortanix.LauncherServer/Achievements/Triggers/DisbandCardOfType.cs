/*
 * Counts disassembled cards whose CardType equals the configured Type, adding one per matching
 * card.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Attributes.Cards;


namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DisbandCardOfType : ASingleTrigger<CardDisassembled>
    {
        #region MemberVariables

        /// <summary>
        /// Stored under MessagePack key 4. BsonIgnoreExtraElements on the class lets MongoDB
        /// documents with unrecognised fields still deserialize.
        /// </summary>
        [Key(4)]
        public CardType Type { get; set; }

        #endregion MemberVariables

        #region Constructor

        public DisbandCardOfType()
        {
        }

        public DisbandCardOfType(DisbandCardOfType other) : base(other)
        {
            // Copies Type so that a copy made by GetCopy filters on the same card type.
            Type = other.Type;
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DisbandCardOfType(this);

        protected sealed override bool Trigger(CardDisassembled action)
        {
            // Matching uses exact equality on Card.Type. A match adds one and returns true without
            // checking what AddProgress returned; a mismatch returns false.
            if (action.Card.Type == Type)
            {
                AddProgress(1);
                return true;
            }

            return false;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            if (Needed > 1)
                return $"Break down {Needed} {Type} cards.";

            // Singular wording is used whenever Needed is 1 or less.
            return $"Break down a {Type} card.";
        }

        #endregion Miscellaneous
    }
}
