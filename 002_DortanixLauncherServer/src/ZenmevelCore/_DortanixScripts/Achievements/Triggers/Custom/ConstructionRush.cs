/*
 * Achievement trigger for ConstructionRushed actions that relies on ASimpleTrigger for counting,
 * adding only cloning and a description.
 */
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class ConstructionRush : ASimpleTrigger<ConstructionRushed>
	{
		public ConstructionRush() : base() {}
		public ConstructionRush(ConstructionRush other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new ConstructionRush(this);
		}

		public override string ToString()
		{
			// The plural "constructions" is written out directly here instead of being produced by
			// Inflect.
			if (this.Needed > 1)
				return $"Rush {this.Needed} constructions.";
			else
				return $"Rush a construction.";
		}
	}
}
