/*
 * Counts card attachments whose card belongs to a chosen CardAttachmentGroup, one per attach
 * action.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Attributes.Cards;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class EquipCardOfGroup : ASingleTrigger<CardAttached>
    {
        #region MemberVariables

        /// <summary>
        /// Holds the attachment group to match, serialized under MessagePack key 4.
        /// </summary>
        [Key(4)]
        public CardAttachmentGroup Type { get; set; }

        #endregion MemberVariables

        #region Constructor

        public EquipCardOfGroup()
        {
        }

        public EquipCardOfGroup(EquipCardOfGroup other) : base(other)
        {
            // Copies Type so GetCopy results match the same group.
            Type = other.Type;
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new EquipCardOfGroup(this);

        protected sealed override bool Trigger(CardAttached action)
        {
            // A card from another group returns false. A matching card increments Progress by one,
            // CheckIfCompleted is called, and true is returned for every match.
            if (action.Card.AttachmentGroup != Type)
                return false;

            Progress++;
            CheckIfCompleted();
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // The group name and " card" are joined before XString.Inflect sees them, so the whole
            // "{group} card" phrase is inflected by Needed.
            return $"Equip {(Needed > 1 ? Needed.ToString() : "a")} {Type + XString.Inflect(" card", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
