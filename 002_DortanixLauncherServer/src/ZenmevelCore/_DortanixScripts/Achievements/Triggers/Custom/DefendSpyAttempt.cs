/*
 * Achievement trigger for SpyDefenseAction actions with counting inherited from ASimpleTrigger; it
 * adds cloning and a description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DefendSpyAttempt : ASimpleTrigger<SpyDefenseAction>
	{
		public DefendSpyAttempt() : base() {}
		public DefendSpyAttempt(DefendSpyAttempt other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new DefendSpyAttempt(this);
		}

		public override string ToString()
		{
			// Needed 1 gives "Thwart a " and Inflect's form of "spy attempt"; larger counts show
			// the number instead.
			return $"Thwart {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"spy attempt".Inflect(this.Needed)}.";
		}
	}
}
