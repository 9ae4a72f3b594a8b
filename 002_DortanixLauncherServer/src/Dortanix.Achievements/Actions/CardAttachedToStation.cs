/*
 * Card action identified by type alone, holding only inherited card and player fields.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardAttachedToStation : ACardAction
	{
	}
}
