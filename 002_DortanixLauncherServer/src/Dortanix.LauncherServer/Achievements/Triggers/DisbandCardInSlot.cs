/*
 * Counts disassembled cards whose assignment types include a chosen CardSlotIndex, adding one per
 * card.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;


namespace Dortanix.Achievements.Triggers;


[BsonIgnoreExtraElements]
[MessagePackObject]
public class DisbandCardInSlot : ASingleTrigger<CardDisassembled>
{
    #region MemberVariables

    /// <summary>
    /// Holds the slot filter under MessagePack key 4. Changing the key changes the serialized
    /// layout.
    /// </summary>
    [Key(4)]
    public CardSlotIndex Type { get; set; }

    #endregion MemberVariables

    #region Constructor

    public DisbandCardInSlot()
    {
    }

    public DisbandCardInSlot(DisbandCardInSlot other) : base(other)
    {
        // Type is declared in this class, so the copy constructor copies it here; this keeps the
        // slot filter in GetCopy results.
        Type = other.Type;
    }

    #endregion Constructor

    #region Trigger

    public override AGenericTrigger GetCopy()
        => new DisbandCardInSlot(this);

    protected sealed override bool Trigger(CardDisassembled action)
    {
        // A card matches if any of its AssignmentTypes equals Type. A card that lists the slot
        // twice still adds only one.
        if (action.Card.AssignmentTypes.Contains(Type))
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

        // Type is rendered with its default ToString in both the plural and singular wording.
        return $"Break down a {Type} card.";
    }

    #endregion Miscellaneous
}
