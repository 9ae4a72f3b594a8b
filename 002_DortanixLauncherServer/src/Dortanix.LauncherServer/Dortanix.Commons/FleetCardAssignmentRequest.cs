/*
 * Asks to attach a card to a fleet, storing only their ids and looking the objects up again on
 * each read.
 */
using Dortanix.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.ClientObjects.Requests
{
    public class FleetCardAssignmentRequest
    {
        public int FleetId { get; set; }

        public int CardId { get; set; }

        public FleetCardAssignmentRequest(Fleet fleet, Card card)
        {
            FleetId = fleet.Id;
            CardId = card.ID;
        }

        public Fleet Fleet
        {
            // Looked up by id on every access, so it reflects the fleet's current state.
            get { return FleetManager.WithId(FleetId); }
        }

        public Card Card
        {
            get { return CardHandler.GetCardWithId(CardId); }
        }
    }
}
