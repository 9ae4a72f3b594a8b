/*
 * Station action with no fields of its own beyond the inherited station id.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public class StationTacticChanged : AStationAction
	{
	}
}
