/*
 * Whenever a card is attached to a fleet, recomputes how many of the empire's fleets carry exactly
 * five attached cards and uses that number as progress.
 */
using System;
using System.Linq;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class HaveFleetFullyEquipped : ASingleTrigger<CardAttachedToFleet>
	{
		public HaveFleetFullyEquipped() : base() {}
		public HaveFleetFullyEquipped(HaveFleetFullyEquipped other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new HaveFleetFullyEquipped(this);
		}

		protected sealed override bool Trigger(CardAttachedToFleet action)
		{
			// The test is an exact count of 5, so a fleet with more attached cards is not counted.
			var total = FleetManager.Handler.GetFor(action.Empire).Count(x => x.Cards.AttachedCards.Count() == 5);
			
			// Progress is overwritten rather than incremented, so it can fall if fleets lose
			// cards. The method returns true after every attachment.
			this.Progress = total;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			return $"Have {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"fully equipped fleet".Inflect(this.Needed)}.";
		}
	}
}
