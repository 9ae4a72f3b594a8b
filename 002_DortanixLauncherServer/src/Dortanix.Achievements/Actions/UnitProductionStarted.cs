/*
 * Player action recording the resource cost of starting unit production.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public class UnitProductionStarted : APlayerAction
	{
		public DynamicResource Cost { get; set; }
	}
}
