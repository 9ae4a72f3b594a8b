/*
 * Station action distinguished by type alone, with only the inherited fields.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public class StationRenamed : AStationAction
	{
	}
}
