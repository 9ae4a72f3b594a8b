/*
 * Mirrors the empire's total influence into progress each time influence changes, so the goal is
 * an absolute influence amount.
 */
using System;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class HaveInfluence : ASingleTrigger<InfluenceChanged>
	{
		public HaveInfluence() : base() {}
		public HaveInfluence(HaveInfluence other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new HaveInfluence(this);
		}

		protected sealed override bool Trigger(InfluenceChanged action)
		{
			// Progress becomes the reported total, whether influence rose or fell. A drop
			// therefore lowers progress, and the method always returns true.
			this.Progress = action.TotalInfluence;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			// Needed 500 gives "Have 500 total influence", with no period.
			return $"Have {this.Needed} total influence";
		}
	}
}
