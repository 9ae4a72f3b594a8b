/*
 * Player action with no data of its own; its type marks it.
 */
namespace Dortanix.Achievements.Actions
{
	public class SpyAction : APlayerAction
	{
		public SpyAction()
		{
		}
	}
}
