/*
 * Subtype of StationUpgraded that adds no data; only its type tells it apart.
 */
namespace Dortanix.Achievements.Actions
{
	public class AllianceStationUpgraded : StationUpgraded
	{
	}
}
