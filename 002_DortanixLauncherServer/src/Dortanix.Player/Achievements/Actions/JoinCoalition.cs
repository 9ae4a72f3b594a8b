/*
 * Coalition action adding nothing to the inherited alliance and coalition.
 */
using Dortanix.Entities.Coalitions;

namespace Dortanix.Achievements.Actions
{
	public class JoinCoalition : CoalitionAction
	{
		public JoinCoalition()
		{
		}
	}
}
