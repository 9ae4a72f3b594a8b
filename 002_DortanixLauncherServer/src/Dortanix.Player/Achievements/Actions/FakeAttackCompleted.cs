/*
 * Player action marked by its type alone, with no extra fields.
 */
using MessagePack;

namespace Dortanix.Achievements.Actions
{
	public class FakeAttackCompleted : APlayerAction
	{
		public FakeAttackCompleted()
		{
		}
	}
}
