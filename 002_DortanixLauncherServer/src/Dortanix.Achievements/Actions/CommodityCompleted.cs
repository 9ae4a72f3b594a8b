/*
 * Completed game-event action that also records a fleet event id.
 */
namespace Dortanix.Achievements.Actions
{
	public class CommodityCompleted : AGameEventCompletedAction
	{
		public int FleetEventID { get; set; }

		public CommodityCompleted()
		{
		}
	}
}
