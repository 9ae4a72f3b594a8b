/*
 * Abstract building action that serves as the base of construction outcomes such as
 * BuildingUpgraded.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public abstract class AConstructionComplete : ABuildingAction
	{
	}
}
