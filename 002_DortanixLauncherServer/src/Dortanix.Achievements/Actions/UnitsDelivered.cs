/*
 * Unit action recording a delivered amount, also exposed as IUnitsProducedAction.
 */
namespace Dortanix.Achievements.Actions
{
	public class UnitsDelivered : AUnitAction, IUnitsProducedAction
	{
		public int Amount { get; set; }
	}
}
