/*
 * Counts StarMissionCompleted actions whose Difficulty exactly matches Level, checking completion
 * after each match.
 */
using System;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class CompleteStarMissionOfLevel : ASingleTrigger<StarMissionCompleted>
	{
		/// <summary>
		/// MessagePack key index 4 identifies Level in serialised data, so it must stay fixed.
		/// </summary>
		[Key(4)]
		public int Level {
			get;
			set;
		}
		public CompleteStarMissionOfLevel() : base() {}
		public CompleteStarMissionOfLevel(CompleteStarMissionOfLevel other) : base(other)
		{
			// Without copying Level, a clone would filter on difficulty 0.
			this.Level = other.Level;
		}
		public override AGenericTrigger GetCopy()
		{
			return new CompleteStarMissionOfLevel(this);
		}

		protected sealed override bool Trigger(StarMissionCompleted action)
		{
			// Star missions of any other difficulty return false without progress.
			if (action.Difficulty != this.Level)
				return false;
			this.Progress++;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			// Needed 2 and Level 4 produce "Complete 2 level 4 " followed by Inflect's form of
			// "star mission" and a period.
			return $"Complete {(this.Needed > 1 ? this.Needed.ToString() : "a")} level {this.Level} {"star mission".Inflect(this.Needed)}.";
		}
	}
}
