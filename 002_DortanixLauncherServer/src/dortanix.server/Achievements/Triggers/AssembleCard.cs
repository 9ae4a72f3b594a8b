/*
 * Counts each CardAssembled action as one. The description is "Craft N cards." and becomes "Craft
 * a card." when Needed is one or less.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AssembleCard : ASimpleTrigger<CardAssembled>
    {
        public AssembleCard()
        {
        }

        public AssembleCard(AssembleCard other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new AssembleCard(this);

        public override string ToString()
            => Needed > 1
                ? $"Craft {Needed} cards."
                : $"Craft a card.";
    }
}
