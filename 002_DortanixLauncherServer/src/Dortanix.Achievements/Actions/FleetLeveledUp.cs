/*
 * Fleet action with no fields of its own; its type alone marks it.
 */
namespace Dortanix.Achievements.Actions
{
	public class FleetLeveledUp : AFleetAction
	{
		public FleetLeveledUp()
		{
		}
	}
}
