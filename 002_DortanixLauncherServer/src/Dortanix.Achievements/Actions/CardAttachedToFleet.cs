/*
 * Card action that also records the id of the fleet involved.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardAttachedToFleet : ACardAction
	{
		public int FleetId { get; set; }
	}
}
