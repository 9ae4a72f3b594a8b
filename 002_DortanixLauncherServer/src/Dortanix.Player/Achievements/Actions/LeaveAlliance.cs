/*
 * AllianceLeft carries just the inherited alliance reference and player fields.
 */
using Dortanix.Entities.Alliances;

namespace Dortanix.Achievements.Actions
{
	public class AllianceLeft : AAllianceAction
	{
		public AllianceLeft()
		{
		}
	}
}
