/*
 * Required and restricted trait lists checked through an ITraitRestrictionSolver: the first needs
 * every listed trait, the second none of them, and any other solver fails both.
 */
using System.Collections.Generic;

namespace Dortanix.Attributes.RestrictionsConditions {

	public class RequiredTraits : IRestriction {

		public List<string> Types { get; set; }

		public bool IsValid(IRestrictionSolver solver) {
			if( solver is ITraitRestrictionSolver tsolver ){
				// Stops at the first missing trait; an empty list passes for any trait solver.
				foreach( var t in Types )
					if( !tsolver.HasTrait( t ) )
						return false;
				return true;
			}

			return false;
		}


		public override string ToString() {
			var m = "Required traits:";
			foreach( var type in Types ){
				m += "\n\t - " + type;
			}
			return m;
		}
	}

	public class RestrictedTraits : IRestriction {

		public List<string> Types { get; set; }

		public bool IsValid(IRestrictionSolver solver) {
			if( solver is ITraitRestrictionSolver tsolver ){
				// Stops at the first trait found; an empty list passes for any trait solver.
				foreach( var t in Types )
					if( tsolver.HasTrait( t ) )
						return false;
				return true;
			}

			return false;
		}

		public override string ToString() {
			var m = "Restricted traits:";
			foreach( var type in Types )
				m += "\n\t - " + type;
			return m;
		}
	}
}
