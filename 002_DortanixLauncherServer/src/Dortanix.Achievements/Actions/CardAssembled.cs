/*
 * Card action with no extra fields; only its type distinguishes it.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardAssembled : ACardAction
	{
	}
}
