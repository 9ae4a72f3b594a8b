/*
 * Adds the base interference that GameRules gives each movement type to a formation's own signal
 * interference, adding 0 when the type has no entry.
 */
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Extensions;

namespace Dortanix.Commons.Events.Movers
{
    public static class XFormationStats
    {
		public static double GetMoverSignalInterference(this FormationStats formationStats, MovementType movementType)
		{
			return formationStats.SignalInterference + (GameRules.BaseMovementSignalInterference.TryGetValue(movementType, out double bonus) ? bonus : 0);
		}
    }
}
