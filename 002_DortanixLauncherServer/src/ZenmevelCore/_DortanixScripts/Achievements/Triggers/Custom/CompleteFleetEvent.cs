/*
 * Achievement trigger for CommodityCompleted actions whose handling comes entirely from
 * ASimpleTrigger; it adds only cloning and a description, is serialised with MessagePack, and
 * ignores unknown fields when read from MongoDB.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteFleetEvent : ASimpleTrigger<CommodityCompleted>
	{
		public CompleteFleetEvent() : base() {}
		public CompleteFleetEvent(CompleteFleetEvent other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new CompleteFleetEvent(this);
		}

		public override string ToString()
		{
			// Needed 1 yields "Complete a " plus Inflect's form of "fleet event"; Needed 3 puts
			// "3" in place of "a".
			return "Complete " + (Needed > 1 ? Needed.ToString() : "a") + " " + "fleet event".Inflect(Needed) + ".";
		}
	}
}
