/*
 * Completed movement that built a station, storing the station id and cost. Station is resolved
 * lazily through StationManager, and both it and its cache field are excluded from BSON and
 * MessagePack. AllianceStationBuilt adds nothing except its type.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Actions
{
	public class StationBuilt : MovementCompleted
	{
		[BsonIgnore]
		[MessagePack.IgnoreMember]
		private AStation _station;

		[BsonElement( "_sid" )]
		public int StationId { get; set; }

		[BsonElement( "_cs" )]
		public DynamicResource Cost { get; set; }

		[BsonIgnore]
		[MessagePack.IgnoreMember]
		public AStation Station =>
			_station == null ? ( _station = StationManager.WithId( StationId ) ) : _station;
	}

	public class AllianceStationBuilt : StationBuilt
	{
	}
}
