/*
 * Holds an allow-list and a deny-list of ship types, both judged against the unit type an
 * IShipTypeRestrictionSolver reports. Any other solver fails both, so the deny-list does not pass
 * by default. An empty allow-list rejects every type, and an empty deny-list accepts every type.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons;

namespace Dortanix.Attributes.RestrictionsConditions {

	public class AllowedShipTypes : IRestriction {

		public AllowedShipTypes(){
			Types = new List<UnitType>();
		}

		public AllowedShipTypes(params UnitType[] types){
			Types = types.ToList();
		}

		public List<UnitType> Types { get; private set; }

		public bool IsValid(IRestrictionSolver solver) {
			if( solver is IShipTypeRestrictionSolver shipTypeSolver )
				return Types.Contains( shipTypeSolver.GetUnitType() );
			return false;
		}


		public override string ToString() {
			// Requires at least one type, because Last() throws on an empty list; the separator is
			// skipped for the element equal to the last type.
			var message = "";
			var lastType = Types.Last();
			foreach( var type in Types ){
				message += DravaRix.XString.SplitCamelCase( type.ToString() );
				if( lastType != type )
					message += ", ";
			}
			return message;
		}
	}

	public class RestrictedShipTypes : IRestriction {

		public RestrictedShipTypes() {
			Types = new List<UnitType>();
		}

		public RestrictedShipTypes(params UnitType[] types){
			Types = types.ToList();
		}

		public List<UnitType> Types { get; set; }

		public bool IsValid(IRestrictionSolver solver) {
			if( solver is IShipTypeRestrictionSolver tsolver )
				return !Types.Contains( tsolver.GetUnitType() );

			return false;
		}

		public override string ToString() {
			var m = "Restricted ship types:";
			foreach( var type in Types ){
				m += "\n\t - " + DravaRix.XString.SplitCamelCase( type.ToString() );
			}
			return m;
		}
	}
}
