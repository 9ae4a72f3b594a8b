/*
 * Combat outpost built from a LogisticsHub entity that copies only the base outpost fields and
 * adds no attributes.
 */
using Dortanix.Attributes;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    public class CombatNavyBase : CombatOutpost
    {
        public CombatNavyBase() { }
        public CombatNavyBase(LogisticsHub navyBase) : base (navyBase)
        {
            
        }
    }
}
