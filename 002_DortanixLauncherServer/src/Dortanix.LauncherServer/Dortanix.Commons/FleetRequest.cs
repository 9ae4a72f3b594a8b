/*
 * Describes a fleet to create at a station: unit type, amount and optional name, stored under
 * short BSON keys.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;


namespace Dortanix.Commons.ClientObjects.Requests
{
    #region Fleet Requests

    /// <summary>
    /// The station is held only as an id, and Station looks it up again through the station manager
    /// each time.
    /// </summary>
    public class FleetRequest
    {
        [ BsonElement( "sId" ) ]
        public int                  StationId { get; set; }

        [ BsonElement( "n" ) ]
        public string               Name { get; set; }

        [ BsonElement( "ut" ) ]
        public UnitType             UnitType { get; set; }

        [ BsonElement( "a" ) ]
        public int                  Amount { get; set; }

        /// <summary>
        /// Amount defaults to 0 and Name to null when omitted.
        /// </summary>
        public FleetRequest( int stationId, UnitType type, int amount = 0, string name = null )
        {
            this.StationId = stationId;
            this.UnitType = type;
            this.Amount = amount;
            this.Name = name;
        }

        /// <summary>
        /// Sets the same fields as the id constructor, taking the id from the station; a null
        /// station throws.
        /// </summary>
        public FleetRequest( AStation station, UnitType type, int amount = 0, string name = null )
        {
            this.StationId = station.Id;
            this.Name = name;
            this.UnitType = type;
            this.Amount = amount;
        }

        /// <summary>
        /// Excluded from both BSON and MessagePack output, since it is derived from StationId.
        /// </summary>
        [ BsonIgnore ]
        [IgnoreMember]
        public AStation             Station
        {
            get { return StationManager.WithId( StationId ); }
        }
    }

    /// <summary>
    /// Adds a map from card slot to an int value for NPC fleets; it is only built from a station
    /// id.
    /// </summary>
    public class NpcFleetRequest : FleetRequest
    {
		public Dictionary< CardSlotIndex, int >      Cards { get; set; }

		public NpcFleetRequest( int stationId, UnitType type, int amount = 0, string name = null )
			: base( stationId, type, amount, name )
		{
			// Starts empty, so Cards is never null after construction.
			Cards = new Dictionary< CardSlotIndex, int >( );
		}
    }

    #endregion
}
