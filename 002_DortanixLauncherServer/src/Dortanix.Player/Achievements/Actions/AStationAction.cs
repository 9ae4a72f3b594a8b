/*
 * Player action about one station. The id is stored under BSON element sId, while the resolved
 * AStation and its cache field are skipped by both serializers and fetched through StationManager
 * on demand.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Actions
{
	public abstract class AStationAction :
		APlayerAction
	{
		[BsonElement( "sId" )]
		public int StationId { get; set; }


		[BsonIgnore]
		[MessagePack.IgnoreMember]
		private AStation _station;

		[BsonIgnore]
		[MessagePack.IgnoreMember]
		public AStation Station => _station == null ? ( _station = StationManager.WithId( StationId ) ) : _station;
	}
}
