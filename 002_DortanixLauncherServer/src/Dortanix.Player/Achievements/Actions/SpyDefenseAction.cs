/*
 * Player action without extra fields, told apart from SpyAction only by its type.
 */
namespace Dortanix.Achievements.Actions
{
	public class SpyDefenseAction : APlayerAction
	{
		public SpyDefenseAction()
		{
		}
	}
}
