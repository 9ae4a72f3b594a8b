/*
 * Coalition action with no fields beyond the alliance and coalition references.
 */
using Dortanix.Entities.Coalitions;

namespace Dortanix.Achievements.Actions
{
	public class LeaveCoalition : CoalitionAction
	{
		public LeaveCoalition()
		{
		}
	}
}
