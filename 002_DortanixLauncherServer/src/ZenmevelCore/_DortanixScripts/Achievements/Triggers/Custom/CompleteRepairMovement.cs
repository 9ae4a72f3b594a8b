/*
 * Achievement trigger for OutpostRepaired actions; counting is left to ASimpleTrigger, and the
 * class adds cloning and a description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteRepairMovement : ASimpleTrigger<OutpostRepaired>
	{
		public CompleteRepairMovement() : base() {}
		public CompleteRepairMovement(CompleteRepairMovement other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new CompleteRepairMovement(this);
		}

		public override string ToString()
		{
			// "an" is used instead of "a" because the noun "outpost" starts with a vowel.
			return $"Repair {(this.Needed > 1 ? this.Needed.ToString() : "an")} {"outpost".Inflect(this.Needed)}.";
		}
	}
}
