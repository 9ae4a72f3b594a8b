/*
 * Counts attacks that defeat and wipe out an NPC station built from a given template, and exposes
 * a localisation key derived from that template.
 */
using System;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Stations;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DefeatSpecificNpc : ASingleTrigger<IAttackAction>
	{
		/// <summary>
		/// TemplateId is compared with NpcStation.TemplateId and uses MessagePack key index 4.
		/// </summary>
		[Key(4)]
		public int TemplateId {
			get;
			set;
		}

		public DefeatSpecificNpc() : base() {}
		public DefeatSpecificNpc(DefeatSpecificNpc other) : base(other)
		{
			this.TemplateId = other.TemplateId;
		}

		public override AGenericTrigger GetCopy()
		{
			return new DefeatSpecificNpc(this);
		}

		/// <summary>
		/// This override is not sealed, unlike most triggers here, so a subclass may replace the
		/// matching rule.
		/// </summary>
		protected override bool Trigger(IAttackAction action)
		{
			// All four conditions must hold: the structure is an NPC station, the attack was a
			// victory, the defender was wiped out, and the template id matches.
			if (!(action.Structure is NpcStation station) || !action.Victory || !(action.DefenderWipedOut) || !(station.TemplateId == this.TemplateId))
				return false;
			
			this.Progress++;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			// The literal "{0}" stays in the returned text for later formatting. Needed 2 adds "2
			// times" after it.
			return "Defeat a {0} " + (this.Needed > 1 ? this.Needed + " times" : "");
		}
		
		public override string LocalizedSubString()
		{
			// TemplateId 12 gives the key "npc_station_12".
			return $"npc_station_{TemplateId}";
		}
	}
}
