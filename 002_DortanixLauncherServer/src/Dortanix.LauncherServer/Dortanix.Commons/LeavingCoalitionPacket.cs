/*
 * Announces that a player leaves a coalition, carrying the player, alliance and coalition ids.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Players;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.ClientObjects.Coalitions
{
	[ Serializable ]
	public class LeavingCoalitionPacket : AObject
	{
		[ BsonElement( "PlayerId" ) ]
		public short				PlayerId { get; private set; }

		[ BsonElement( "AllianceId" ) ]
		public int					AllianceId { get; private set; }

		[ BsonElement( "CoalitionId" ) ]
		public int					CoalitionId { get; private set; }

		public LeavingCoalitionPacket( )
		{ }
		/// <summary>
		/// Checks player, then alliance, then coalition, throwing ArgumentException at the first
		/// null one. No id is set until all three pass.
		/// </summary>
		public LeavingCoalitionPacket( Player player, Alliance alliance, Coalition coalition )
		{
			if( player == null )
				throw new ArgumentException( string.Format( "Invalid player parameter: {0}", player ) );

			if( alliance == null )
				throw new ArgumentException( string.Format( "Invalid alliance parameter: {0}", alliance ) );

			if( coalition == null )
				throw new ArgumentException( string.Format( "Invalid coalition parameter: {0}", coalition ) );

			// Only the ids are kept, so the packet holds no reference to the entities.
			this.PlayerId = player.Id;
			this.AllianceId = alliance.Id;
			this.CoalitionId = coalition.Id;
		}
	}
}
