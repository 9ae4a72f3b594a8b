/*
 * Describes a reward of Count copies of the card with CardId, serialized by MessagePack key.
 */
using MessagePack;
using Dortanix.Attributes.Cards;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class CardGiver : IProfitGiver
    {
        [Key(0)] 
        public int CardId;

        [Key(1)]
        public int Count;

        public CardGiver(int id, int count)
        {
            CardId = id;
            Count = count;
        }
        
        public override string ToString()
        {
            // CardId must be loaded in CardHandler, because a missing ID returns null before Name
            // is read.
            return CardHandler.GetCardWithId(CardId).Name;
        }
    }
}
