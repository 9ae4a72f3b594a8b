/*
 * When a fleet levels up, counts the empire's fleets at or above a threshold derived from Level
 * and stores that count as progress.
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
	public class HaveFleetsAtLevel : ASingleTrigger<FleetLeveledUp>
	{
		[Key(4)]
		public int Level {
			get;
			set;
		}
		public HaveFleetsAtLevel() : base() {}
		public HaveFleetsAtLevel(HaveFleetsAtLevel other) : base(other)
		{
			this.Level = other.Level;
		}

		public override AGenericTrigger GetCopy()
		{
			return new HaveFleetsAtLevel(this);
		}

		protected sealed override bool Trigger(FleetLeveledUp action)
		{
			// With Level 3, fleets whose Level is 2 or more are counted.
			var level = Level - 1; //As an example: If we need 2, that means a fleet with level 1
			// If the fleet that levelled up is still below the threshold, it returns false early
			// and skips the recount.
			if (action.Fleet.Level < level)
				return false;

			return SetProgress(FleetManager.Handler.GetFor(action.Empire).Count(x => x.Level >= level));
		}

		public override string ToString()
		{
			// Needed 2 and Level 3 give Inflect's form of "Have 2 fleet" followed by " at level 3
			// or higher."
			return (string.Format("Have {0} fleet", Needed)).Inflect(Needed) + " at level " + Level + " or higher.";
		}
	}
}
