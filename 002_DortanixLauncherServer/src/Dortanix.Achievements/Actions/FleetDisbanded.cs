/*
 * Fleet action carrying only the inherited fleet, unit type and player fields.
 */
namespace Dortanix.Achievements.Actions
{
	public class FleetDisbanded : AFleetAction
	{
		public FleetDisbanded()
		{
		}
	}
}
