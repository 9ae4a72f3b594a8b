/*
 * Completed game-event action that also stores its MissionType.
 */
using Dortanix.GameEvents;

namespace Dortanix.Achievements.Actions
{
	public class MissionCompleted : AGameEventCompletedAction
	{
	    public Dortanix.GameEvents.MissionType MissionType { get; set; }

		public MissionCompleted()
		{
		}
	}
}
