/*
 * Construction outcome recording the resources refunded by a building downgrade.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events.Movers;

namespace Dortanix.Achievements.Actions
{
	public class BuildingDowngraded : AConstructionComplete
	{
		public DynamicResource Refunded { get; set; }
	}
}
