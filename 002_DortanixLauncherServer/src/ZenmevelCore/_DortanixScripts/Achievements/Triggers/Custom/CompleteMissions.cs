/*
 * Achievement trigger for MissionCompleted actions whose counting comes from ASimpleTrigger; this
 * class supplies only cloning and a description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteMissions : ASimpleTrigger<MissionCompleted>
	{
		public CompleteMissions() : base() {}
		public CompleteMissions(CompleteMissions other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new CompleteMissions(this);
		}

		public override string ToString()
		{
			// Needed 1 gives "Complete a ", larger counts give the number; Inflect receives Needed
			// for the noun.
			return $"Complete {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"mission".Inflect(this.Needed)}.";
		}
	}
}
