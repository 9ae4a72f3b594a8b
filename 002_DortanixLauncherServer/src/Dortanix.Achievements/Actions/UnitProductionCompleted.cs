/*
 * Unit action recording how many units finished, also exposed as IUnitsProducedAction.
 */
namespace Dortanix.Achievements.Actions
{
	public class UnitProductionCompleted : AUnitAction, IUnitsProducedAction
	{
		public int Amount { get; set; }
	}
}
