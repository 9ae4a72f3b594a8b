/*
 * Achievement trigger for StationSabotaged actions; its counting comes from ASimpleTrigger, and it
 * adds cloning and a description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DisableStation : ASimpleTrigger<StationSabotaged>
	{
		public DisableStation() : base() {}
		public DisableStation(DisableStation other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new DisableStation(this);
		}

		public override string ToString()
		{
			// Needed 1 gives "Sabotage a " plus Inflect's form of "station"; larger counts use the
			// number.
			return $"Sabotage {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"station".Inflect(this.Needed)}.";
		}
	}
}
