/*
 * Gives movement types their infrastructure cost and marks which ones are hostile. The costs are
 * read live from the current station or outpost rules.
 */
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using System.Linq;

namespace Dortanix.Shared.Commons.Extensions
{
    public static class XMovement
    {
        public static double GetInfrastructurePointCost(this MovementType type)
        {
            switch (type)
            {
                case MovementType.BuildStation:
                    return StationRules.Current.ExpansionPointCost;
                case MovementType.BuildOutpost:
                    return OutpostRules.Current.ExpansionPointCost;
            }
            // Every other movement type costs zero points.
            return 0.0d;
        }

        public static bool IsHostile(this MovementType type)
        {
            // Only these four types count as hostile; a new array is built on each call.
            return new[]
            {
                MovementType.Assault,
                MovementType.Raid,
                MovementType.Sabotage,
                MovementType.SabotageStation,
            }.Contains(type);
        }
    }
}
