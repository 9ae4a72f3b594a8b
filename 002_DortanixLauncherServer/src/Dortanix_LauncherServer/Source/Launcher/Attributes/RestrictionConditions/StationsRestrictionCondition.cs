/*
 * Condition that passes when the station found in the context has one of the listed station types.
 * The station is found directly, through a context provider, or by recursing into a sub-context,
 * and a null station or an unrelated context fails.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Rules;

namespace Dortanix.Attributes.RestrictionsConditions {

	[MessagePack.MessagePackObject(false)]
	public class StationTypeRestriction : ICondition {

		[MessagePack.Key(0)]
		public List<StationType> Conditions { get; set; }


		public StationTypeRestriction(){
			Conditions = new List<StationType>();
		}

		public StationTypeRestriction(params StationType[] types){
			Conditions = types.ToList();
		}


		public bool IsValid(IContext context){
			if( context is IStationContext stationContext )
				return stationContext.Station != null && Conditions.Contains( stationContext.Station.StationType );
			if (context is IContextProvider<IStationContext> contextProvider)
				return IsValid( contextProvider.GetContext() );
			if (context is ISubContext sub){
				return IsValid( sub.Context );
			}

			return false;
		}
	}
}
