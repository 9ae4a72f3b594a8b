/*
 * Asks to remove a card from a fleet, keeping the fleet id and the card found in the slot.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes;
using Dortanix.Attributes.Cards;

namespace Dortanix.Commons.ClientObjects.Requests
{
    public class FleetCardRemovalRequest
    {
        [ BsonElement( "fId" ) ]
        public readonly int FleetId;

        [ BsonElement( "cId" ) ]
        public readonly AttachedCard AttachedCard;

        public FleetCardRemovalRequest(Fleet fleet, int slotIndex)
        {
            FleetId = fleet.Id;
            // The attached card is captured when the request is built, so later changes to that
            // slot do not affect it.
            AttachedCard = fleet.Cards.GetCardInSlot(slotIndex);
        }

        public Fleet Fleet
        {
            get { return FleetManager.WithId(FleetId); }
        }
    }
}
