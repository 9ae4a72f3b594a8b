using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Commons.Entities;


namespace Dortanix.Commons.ClientObjects.Requests
{
	public class StationCardAssignmentRequest
	{
		/// <summary>
		/// Id of the station to assign on..
		/// </summary>
		[ BsonElement( "sId" ) ]
		public readonly int						StationId;

		/// <summary>
		/// Id of the card to attach.
		/// </summary>
		[ BsonElement( "cId" ) ]
		public readonly int						CardId;

		/// <summary>
		/// the index of the slot
		/// </summary>
		[ BsonElement( "slt" ) ]
		public readonly int						SlotIndex;

		/// <summary>
		/// Keeps only ids and the slot index. Station, Card and CardInSlot are looked up on each
		/// read.
		/// </summary>
		public StationCardAssignmentRequest( Station station, Card card, int slotIndex )
		{
			this.StationId = station.Id;
			this.CardId = card.ID;
			this.SlotIndex = slotIndex;
		}

		public AStation							Station
		{
			get { return StationManager.WithId( StationId ); }
		}

		public Card								Card
		{
			get { return CardHandler.GetCardWithId( CardId ); }
		}

		/// <summary>
		/// Returns whatever currently occupies the slot, which can differ from the card being
		/// assigned.
		/// </summary>
		public AttachedCard						CardInSlot
		{
			get { return Station.Cards.GetCardInSlot( SlotIndex ); }
		}
	}
}
