/*
 * Station action recording the upgrade cost, stored under BSON element name _cs.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events.Movers;

namespace Dortanix.Achievements.Actions
{
	public class StationUpgraded : AStationAction
	{
		[BsonElement( "_cs" )]
		public DynamicResource Cost { get; set; }
	}
}
