/*
 * AllianceJoined adds nothing to the inherited alliance reference and player fields.
 */
using Dortanix.Entities.Alliances;

namespace Dortanix.Achievements.Actions
{
	public class AllianceJoined : AAllianceAction
	{
		public AllianceJoined()
		{
		}
	}
}
