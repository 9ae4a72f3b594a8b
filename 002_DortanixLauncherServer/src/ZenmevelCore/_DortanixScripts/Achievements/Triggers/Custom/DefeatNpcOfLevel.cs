/*
 * Counts victorious attacks on NPC stations whose viewed level equals Level; unlike the
 * specific-NPC triggers, it does not require the defender to be wiped out.
 */
using System;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Stations;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DefeatNpcOfLevel : ASingleTrigger<IAttackAction>
	{
		[Key(4)]
		public int Level {
			get;
			set;
		}

		public DefeatNpcOfLevel() : base() {}
		public DefeatNpcOfLevel(DefeatNpcOfLevel other) : base(other)
		{
			this.Level = other.Level;
		}

		public override AGenericTrigger GetCopy()
		{
			return new DefeatNpcOfLevel(this);
		}

		protected sealed override bool Trigger(IAttackAction action)
		{
			// The type pattern binds station only when Structure is an NpcStation.
			// Short-circuiting means LevelViewed runs only after that check and a Victory.
			if (!(action.Structure is NpcStation station) || !action.Victory || !(station.LevelViewed() == this.Level))
				return false;
			
			this.Progress++;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			// Needed 3 and Level 5 give "Defeat a level 5 NPC 3 times"; Needed 1 omits the count.
			return $"Defeat a level {this.Level} NPC " + (this.Needed > 1 ? this.Needed + " times" : "");
		}
	}
}
