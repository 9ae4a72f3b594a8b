/*
 * Unit action tied to a fleet. The Fleet is fetched by FleetId through FleetManager on first use
 * and then cached.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public abstract class AFleetAction : AUnitAction
	{
		[BsonElement( "_fid" )]
		public int FleetId { get; set; }

		private Fleet _fleet = null;
		public Fleet Fleet => _fleet == null ? ( _fleet = FleetManager.WithId( FleetId ) ) : _fleet;
	}
}
