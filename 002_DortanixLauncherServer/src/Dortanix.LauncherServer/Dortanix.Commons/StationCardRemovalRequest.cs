/*
 * Asks to remove a card from a station, keeping the station id and the card found in the slot.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Commons.Entities;


namespace Dortanix.Commons.ClientObjects.Requests
{
	public class StationCardRemovalRequest
	{
		/// <summary>
		/// Id of the station.
		/// </summary>
		[ BsonElement( "sId" ) ]
		public readonly int						StationId;

		/// <summary>
		/// Slot the card was attached to.
		/// </summary>
		[ BsonElement( "cId" ) ]
		public readonly AttachedCard			AttachedCard;

		public StationCardRemovalRequest( Station station, int slotIndex )
		{
			this.StationId = station.Id;
			// The slot's card is read at construction time; later changes to the slot do not
			// update it.
			this.AttachedCard = station.Cards.GetCardInSlot( slotIndex );
		}

		/// <summary>
		/// Looked up again by id on each read.
		/// </summary>
		public AStation							Station
		{
			get { return StationManager.WithId( StationId ); }
		}
	}
}
