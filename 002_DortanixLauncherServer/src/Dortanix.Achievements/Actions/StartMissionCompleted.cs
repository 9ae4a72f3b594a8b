/*
 * Completed game-event action for star missions, adding no fields.
 */
using Dortanix.GameEvents;

namespace Dortanix.Achievements.Actions
{
	public class StarMissionCompleted : AGameEventCompletedAction
	{
		public StarMissionCompleted()
		{
		}
	}
}
