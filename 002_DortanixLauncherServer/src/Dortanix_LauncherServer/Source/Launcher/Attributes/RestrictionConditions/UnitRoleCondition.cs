/*
 * Condition that passes when a FleetContext carries a role context whose role is among
 * AcceptedRoles, and otherwise recurses into a sub-context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons;

namespace Dortanix.Attributes.RestrictionsConditions {

	[MessagePack.MessagePackObject(false)]
	public class UnitRoleCondition : ICondition {

		[MessagePack.Key(0)]
		public List<UnitRole> AcceptedRoles { get; set; }


		public UnitRoleCondition(){
			AcceptedRoles = new List<UnitRole>();
		}

		public UnitRoleCondition(params UnitRole[] roles){
			AcceptedRoles = roles.ToList();
		}


		public bool IsValid(IContext context){
			// Only the concrete FleetContext type is recognised, with no interface or provider
			// lookup. A FleetContext without a RoleContext falls through and fails unless it is
			// also an ISubContext.
			if( context is FleetContext fleetContext && fleetContext?.RoleContext != null ){
				return AcceptedRoles.Any(t => t == fleetContext.RoleContext.Role);
			}

			if (context is ISubContext sub)
				return IsValid( sub.Context );

			return false;
		}

		public override string ToString() {
			var messageBuilder = new StringBuilder();
			messageBuilder.Append("Works when: ");
			foreach(var type in AcceptedRoles)
				messageBuilder.Append("\t" + type);
			return messageBuilder.ToString();
		}
	}
}
