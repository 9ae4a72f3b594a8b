/*
 * Adds the number of building levels destroyed in each StationAttacked action to progress, so a
 * single attack can advance it by several.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DestroyBuildingLevels : ASingleTrigger<StationAttacked>
	{
		public DestroyBuildingLevels() : base() {}
		public DestroyBuildingLevels(DestroyBuildingLevels other) : base(other) {}
		
		public override AGenericTrigger GetCopy()
		{
			return new DestroyBuildingLevels(this);
		}

		protected sealed override bool Trigger(StationAttacked action)
		{
			// Zero or negative counts return false, so attacks that destroy nothing report no
			// progress.
			if (action.BuildingLevelsDestroyed <= 0)
				return false;
			
			// An attack destroying 3 levels advances progress by 3. This path does not call
			// CheckIfCompleted.
			this.AddProgress(action.BuildingLevelsDestroyed);
			return true;
		}

		public override string ToString()
		{
			return $"Destroy {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"building level".Inflect(this.Needed)}.";
		}
	}
}
