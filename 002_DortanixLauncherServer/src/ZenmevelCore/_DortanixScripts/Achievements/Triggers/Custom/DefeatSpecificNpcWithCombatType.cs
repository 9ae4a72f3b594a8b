/*
 * Counts wipe-out victories over an NPC station of a given template, fought in one specific combat
 * type, and provides the same template-based localisation key as the plain specific-NPC trigger.
 */
using System;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DefeatSpecificNpcWithCombatType : ASingleTrigger<IAttackAction>
	{
		[Key(4)]
		public int TemplateId {
			get;
			set;
		} 
		
		/// <summary>
		/// Key index 5 follows Level-style key 4, so each configured field has its own MessagePack
		/// slot.
		/// </summary>
		[Key(5)]
		public CombatType CombatType {
			get;
			set;
		}

		public DefeatSpecificNpcWithCombatType() : base() {}
		public DefeatSpecificNpcWithCombatType(DefeatSpecificNpcWithCombatType other) : base(other)
		{
			this.TemplateId = other.TemplateId;
			// Both filters are copied so that a clone matches exactly the same attacks.
			this.CombatType = other.CombatType;
		}

		public override AGenericTrigger GetCopy()
		{
			return new DefeatSpecificNpcWithCombatType(this);
		}

		protected override bool Trigger(IAttackAction action)
		{
			// The structure check comes first so that station is bound before TemplateId is read.
			// Any mismatch in combat type, outcome, wipe-out or template rejects the action.
			if (!(action.Structure is NpcStation station) || action.CombatType != this.CombatType || !action.Victory || !(action.DefenderWipedOut) || !(station.TemplateId == this.TemplateId))
				return false;
			
			this.Progress++;
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			// Needed 1 gives "Defeat a {0} in a " followed by the combat type's text and a period.
			// Needed 3 gives "Defeat a {0} 3 times " without the combat type.
			return "Defeat a {0} " + (this.Needed > 1 ? this.Needed + " times " : $"in a {this.CombatType}.");
		}

		public override string LocalizedSubString()
		{
			// The key depends only on TemplateId, so any two of these triggers with the same
			// template share it whatever their CombatType.
			return $"npc_station_{TemplateId}";
		}
	}
}
