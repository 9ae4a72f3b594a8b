/*
 * Counts CommodityCompleted actions whose Difficulty equals the configured Level, checking
 * completion after each counted action.
 */
using System;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteFleetEventOfLevel : ASingleTrigger<CommodityCompleted>
	{
		/// <summary>
		/// MessagePack reads and writes this property by key index 4, so renumbering it breaks data
		/// already stored.
		/// </summary>
		[Key(4)]
		public int Level {
			get;
			set;
		}

		public CompleteFleetEventOfLevel() : base() {}
		public CompleteFleetEventOfLevel(CompleteFleetEventOfLevel other) : base(other)
		{
			// Copying Level keeps the difficulty filter on clones made by GetCopy.
			this.Level = other.Level;
		}

		public override AGenericTrigger GetCopy()
		{
			return new CompleteFleetEventOfLevel(this);
		}

		protected sealed override bool Trigger(CommodityCompleted action)
		{
			// A mismatched difficulty returns false and leaves Progress unchanged; only an exact
			// match counts.
			if (action.Difficulty != this.Level)
				return false;
			this.Progress++;
			// Completion is checked straight after the increment, so the action that reaches the
			// goal is the one that completes it.
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			return $"Complete {(this.Needed > 1 ? this.Needed.ToString() : "a")} {"fleet event".Inflect(this.Needed)}.";
		}
	}
}
