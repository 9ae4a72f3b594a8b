/*
 * Base for completed game-event actions, adding the event type and its difficulty to
 * MovementCompleted.
 */
using Dortanix.GameEvents;

namespace Dortanix.Achievements.Actions
{
	public abstract class AGameEventCompletedAction : MovementCompleted
	{
		public GameEventType Type { get; set; }


		public int Difficulty { get; set; }


		protected AGameEventCompletedAction()
		{
		}
	}
}
