/*
 * Card action with no fields beyond those of ACardAction.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardDetached : ACardAction
	{
	}
}
