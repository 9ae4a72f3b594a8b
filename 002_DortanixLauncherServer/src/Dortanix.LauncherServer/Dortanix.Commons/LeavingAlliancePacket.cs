/*
 * Announces that a player is leaving an alliance, carrying only the player id and alliance id.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Alliances;
using Dortanix.Players;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.ClientObjects.Alliances
{
	[ Serializable ]
	public class LeavingAlliancePacket : AObject
	{
		[ BsonElement( "PlayerId" ) ]
		public short						PlayerId { get; private set; }

		[ BsonElement( "AllianceId" ) ]
		public int							AllianceId { get; private set; }

		/// <summary>
		/// Leaves both ids at their defaults of 0.
		/// </summary>
		public LeavingAlliancePacket( )
		{ }

		public LeavingAlliancePacket( Player player, Alliance alliance )
		{
			// Both arguments are checked before any id is read, so a missing one raises
			// ArgumentException.
			if( player == null )
				throw new ArgumentException( string.Format( "Invalid player parameter: {0}", player ) );

			if( alliance == null )
				throw new ArgumentException( string.Format( "Invalid alliance parameter: {0}", alliance ) );

			this.PlayerId = player.Id;
			this.AllianceId = alliance.Id;
		}
	}
}
