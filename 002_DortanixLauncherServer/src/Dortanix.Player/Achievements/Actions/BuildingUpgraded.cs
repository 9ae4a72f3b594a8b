/*
 * Construction outcome; WasConstruction is true when the building's level is exactly 1.
 */
namespace Dortanix.Achievements.Actions
{
	public class BuildingUpgraded : AConstructionComplete
	{
		public bool WasConstruction() => Building.Level == 1;
	}
}
