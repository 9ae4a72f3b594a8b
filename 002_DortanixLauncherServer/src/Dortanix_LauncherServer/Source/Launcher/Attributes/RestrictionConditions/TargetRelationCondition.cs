/*
 * Condition that asks the owning empire for its relation to the target empire and passes when that
 * relation is in AcceptedTypes.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Entities.Empires;


namespace Dortanix.Attributes.RestrictionsConditions {

	[MessagePack.MessagePackObject(false)]
	public class TargetCellOwnerRelationCondition : ICondition {

		[MessagePack.Key(0)]
		public List<PlayerType> AcceptedTypes { get; set; }
		
		public TargetCellOwnerRelationCondition() {
			AcceptedTypes = new List<PlayerType>();
		}

		public TargetCellOwnerRelationCondition(params PlayerType[] types){
			AcceptedTypes = types.ToList();
		}

		public bool IsValid(IContext context){
			AEmpire target = null;

			if (context is ITargetEmpireContext targetContext)
				target = targetContext.TargetEmpire;
			if (context is IContextProvider<ITargetEmpireContext> contextProvider)
				target = contextProvider.GetContext().TargetEmpire;

			// The owner comes from an "as" cast with no fallback, so the context must implement
			// IOwnerContext. If both target branches match, the provider's empire wins, because it
			// is assigned later. If neither matches, a null target is passed to GetRelationsWith.
			var source = (context as IOwnerContext).Empire;

			var relations = source.GetRelationsWith(target);
			return AcceptedTypes.Contains(relations);
		}
	}
}
