/*
 * Player action with no data beyond empire, date and position.
 */
namespace Dortanix.Achievements.Actions
{
	public class ClientViewModeChanged : APlayerAction
	{
		public ClientViewModeChanged()
		{
		}
	}
}
