/*
 * Describes and copies a trigger on CardDisassembled actions. The reaction to those actions comes
 * from ASimpleTrigger, since no Trigger override appears here.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;


namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DisbandCard : ASimpleTrigger<CardDisassembled>
    {
        #region Constructor

        public DisbandCard()
        {
        }

        public DisbandCard(DisbandCard other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DisbandCard(this);

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // A Needed of 1 or less falls through to the singular wording.
            if (Needed > 1)
                return $"Break down {Needed} cards.";

            return "Break down a card.";
        }

        #endregion Miscellaneous
    }
}
