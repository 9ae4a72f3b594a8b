/*
 * Building action recording which ConstructionType was rushed.
 */
using Dortanix.Commons.Events;

namespace Dortanix.Achievements.Actions
{
	public class ConstructionRushed : ABuildingAction
	{
	    public ConstructionType EventType { get; set; }
	}
}
