/*
 * Player action that records which UnitType it concerns.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public abstract class AUnitAction : APlayerAction
	{
		public UnitType Type { get; set; }
	}
}
