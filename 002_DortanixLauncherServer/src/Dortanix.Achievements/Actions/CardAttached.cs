/*
 * Card action carrying only the inherited card id, empire, date and position.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardAttached : ACardAction
	{
	}
}
