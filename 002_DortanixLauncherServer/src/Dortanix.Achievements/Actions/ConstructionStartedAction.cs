/*
 * Player action recording the resource cost of starting construction.
 */
namespace Dortanix.Achievements.Actions
{
	public class ConstructionStartedAction : APlayerAction
	{
		public DynamicResource Cost { get; set; }
	}
}
