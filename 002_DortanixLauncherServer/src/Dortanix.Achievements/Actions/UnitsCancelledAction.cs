/*
 * Unit action recording the resources refunded for cancelled units.
 */
using Dortanix.Commons.Events.Movers;

namespace Dortanix.Achievements.Actions
{
	public class UnitsCancelledAction : AUnitAction
	{
		public DynamicResource Refunded { get; set; }
	}
}
