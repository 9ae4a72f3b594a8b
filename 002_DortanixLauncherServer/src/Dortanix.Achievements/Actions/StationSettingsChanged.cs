/*
 * Station action in which each setting value comes with a Changed flag that says whether that
 * setting was altered.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Players;

namespace Dortanix.Achievements.Actions
{
	public class StationSettingsChanged : AStationAction
	{
		public bool OpenHangarToAlliesChanged { get; set; }


		public bool OpenHangarToAlliesValue { get; set; }


		public bool DockingRestrictionChanged { get; set; }


		public RestrictionType DockingRestrictionValue { get; set; }
	}
}
