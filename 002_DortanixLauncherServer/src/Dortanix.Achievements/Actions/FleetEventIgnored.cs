/*
 * Player action recording the level of an ignored fleet event.
 */
namespace Dortanix.Achievements.Actions
{
	public class FleetEventIgnored : APlayerAction
	{
		public int Level { get; set; }


		public FleetEventIgnored()
		{
		}
	}
}
