/*
 * Carries a player's id, a hex position and whether a claim was dropped, stored under the BSON
 * names given.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Players;

namespace Dortanix.Commons.ClientObjects.Claims
{
	public class ClaimPlayerUpdatePacket : AObject
	{
		[ BsonElement( "PlayerId" ) ]
		public short				PlayerId { get; set; }

		[ BsonElement( "Position" ) ]
		public HexIndex				Position { get; set; }

		[ BsonElement( "HasClaimDropped" ) ]
		public bool					HasClaimDropped { get; set; }


		public ClaimPlayerUpdatePacket( )
		{ }

		public ClaimPlayerUpdatePacket( Player player, HexIndex position, bool hasClaimDropped )
		{
			// Only the player's id is kept; a null player throws when Id is read.
			this.PlayerId = player.Id;
			this.Position = position;
			this.HasClaimDropped = hasClaimDropped;
		}
	}
}
