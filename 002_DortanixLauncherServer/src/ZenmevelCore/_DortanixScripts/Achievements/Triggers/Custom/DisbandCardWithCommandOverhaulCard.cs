/*
 * Counts card disassemblies that were boosted with a command overhaul card, adding one for each
 * boosted disassembly.
 */
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class DisbandCardWithCommandOverhaulCard : ASingleTrigger<CardDisassembled>
	{
		public DisbandCardWithCommandOverhaulCard() : base() {}
		public DisbandCardWithCommandOverhaulCard(DisbandCardWithCommandOverhaulCard other) : base(other) {}
		
		public override AGenericTrigger GetCopy()
		{
			return new DisbandCardWithCommandOverhaulCard(this);
		}

		protected sealed override bool Trigger(CardDisassembled action)
		{
			// Plain disassemblies return false and add nothing.
			if (!action.IsBoostedWithCommandOverhaulCard)
				return false;
			
			// AddProgress(1) is used here without a following CheckIfCompleted call.
			this.AddProgress(1);
			return true;
		}

		public override string ToString()
		{
			// Needed 1 gives "Use enhanced break down" with no period; Needed 4 gives "Use
			// enhanced break down 4 times."
			return "Use enhanced break down" + (this.Needed > 1 ? $" {Needed} times." : "");
		}
	}
}
