/*
 * Player action recording the resources refunded when construction is canceled.
 */
namespace Dortanix.Achievements.Actions
{
	public class ConstructionCanceledAction : APlayerAction
	{
		public DynamicResource Refunded { get; set; }
	}
}
