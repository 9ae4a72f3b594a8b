/*
 * Whenever a card is attached to a station, counts the empire's stations whose five named station
 * slots are all occupied and uses that count as progress.
 */
using System;
using System.Linq;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class HaveFullyEquippedStation : ASingleTrigger<CardAttachedToStation>
	{
		public HaveFullyEquippedStation() : base() {}
		public HaveFullyEquippedStation(HaveFullyEquippedStation other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new HaveFullyEquippedStation(this);
		}

		protected sealed override bool Trigger(CardAttachedToStation action)
		{
			// Only these five slot kinds count; attachments in any other slot are ignored by the
			// check below.
			var slots = new[]
				{CardSlotIndex.Engineering, CardSlotIndex.Structure, CardSlotIndex.System, CardSlotIndex.StationRune, CardSlotIndex.StationCharacter};
			// Within each station ruled by the empire, it counts attachment entries keyed by one
			// of the five slots, and a station qualifies only at exactly 5. The station count
			// becomes the total.
			var total = StationManager.Handler.GetRuledBy(action.EmpireId).Count(x => x.AttachedCardsBySlot.Count(slot => slots.Contains(slot.Key)) == 5);
			// Assigning rather than adding means progress tracks the current number of fully
			// equipped stations and can decrease.
			this.Progress = total;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			return $"Have {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"fully equipped station".Inflect(this.Needed)}.";
		}
	}
}
