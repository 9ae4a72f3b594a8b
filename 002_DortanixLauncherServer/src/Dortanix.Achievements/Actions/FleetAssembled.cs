/*
 * Fleet action with no data beyond the inherited fleet id and unit type.
 */
namespace Dortanix.Achievements.Actions
{
	public class FleetAssembled : AFleetAction
	{
		public FleetAssembled()
		{
		}
	}
}
