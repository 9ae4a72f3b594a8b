/*
 * Achievement trigger for StarMissionCompleted actions, counted by ASimpleTrigger; the class adds
 * cloning and a description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteStarMission : ASimpleTrigger<StarMissionCompleted>
	{
		public CompleteStarMission() : base() {}
		public CompleteStarMission(CompleteStarMission other) : base(other) {}
		public override AGenericTrigger GetCopy()
		{
			return new CompleteStarMission(this);
		}

		public override string ToString()
		{
			// Needed 1 gives "Complete a " plus Inflect's form of "star mission"; larger counts
			// give the number in place of "a".
			return "Complete " + (this.Needed > 1 ? this.Needed.ToString() : "a") + " " + "star mission".Inflect(this.Needed) + ".";
		}
	}
}
